namespace heat.lobby
{
	/// <summary>
	/// The jackpot prize of the achieved ring, set on the ring achieved controller as it is built, before it initializes.
	/// </summary>
	public class HeatLobbyController_buildRingAchievedController_714__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_buildRingAchievedController_714__Fun(int jackpotPrize) : base(1, 0)
		{
			this.jackpotPrize = jackpotPrize;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::heat.rings.ringcompletion.RingAchievedController controller = ((global::heat.rings.ringcompletion.RingAchievedController) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			controller.jackpotPrize = this.jackpotPrize;
			return null;
		}
		
		
		public int jackpotPrize;
		
	}
}
