namespace heat.rings.gametablemission
{
	/// <summary>
	/// The state of the rings mission tooltip at the table, which picks its sounds: hidden, showing the
	/// mission, or showing it boosted by a promotion.
	/// </summary>
	public class TooltipState : global::haxe.lang.Enum
	{
		static TooltipState()
		{
			global::heat.rings.gametablemission.TooltipState.__hx_constructs = new string[]{"Hidden", "Mission", "BoostedMission"};
			global::heat.rings.gametablemission.TooltipState.Hidden = new global::heat.rings.gametablemission.TooltipState(0);
			global::heat.rings.gametablemission.TooltipState.Mission = new global::heat.rings.gametablemission.TooltipState(1);
			global::heat.rings.gametablemission.TooltipState.BoostedMission = new global::heat.rings.gametablemission.TooltipState(2);
		}
		
		
		public TooltipState(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::heat.rings.gametablemission.TooltipState Hidden;
		
		public static readonly global::heat.rings.gametablemission.TooltipState Mission;
		
		public static readonly global::heat.rings.gametablemission.TooltipState BoostedMission;
		
		public override string getTag()
		{
			return global::heat.rings.gametablemission.TooltipState.__hx_constructs[this.index];
		}
		
		
	}
}
