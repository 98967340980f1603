namespace lorvinor.controllers
{
	/// <summary>
	/// Gives the ring achieved controller the jackpot prize the ring brings.
	/// </summary>
	public class RootController_buildRingAchievedController_1882__Fun : global::haxe.lang.Function
	{
		public RootController_buildRingAchievedController_1882__Fun(int jackpotPrize) : base(1, 0)
		{
			this.jackpotPrize = jackpotPrize;
		}
		
		
		public int jackpotPrize;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			((global::heat.rings.ringcompletion.RingAchievedController) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )).jackpotPrize = this.jackpotPrize;
			return null;
		}
		
	}
}
