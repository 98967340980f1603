namespace heat.lobby
{
	/// <summary>
	/// The ring that was achieved, set on the ring achieved controller as it is built, before it initializes.
	/// </summary>
	public class HeatLobbyController_buildRingAchievedController_713__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_buildRingAchievedController_713__Fun(int ringId) : base(1, 0)
		{
			this.ringId = ringId;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::heat.rings.ringcompletion.RingAchievedController controller = ((global::heat.rings.ringcompletion.RingAchievedController) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			controller.ringId = this.ringId;
			return null;
		}
		
		
		public int ringId;
		
	}
}
