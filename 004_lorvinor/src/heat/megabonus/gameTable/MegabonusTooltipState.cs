namespace heat.megabonus.gameTable
{
	/// <summary>
	/// What the mega bonus tooltip at the table says: the hands played of the mission's hands, or that the
	/// bonus is ready, to be opened from the table or in the lobby.
	/// </summary>
	public class MegabonusTooltipState : haxe.lang.ParamEnum
	{
		static MegabonusTooltipState()
		{
			global::heat.megabonus.gameTable.MegabonusTooltipState.__hx_constructs = new string[]{"NOT_READY", "READY_IN_GAME", "READY_IN_LOBBY"};
			global::heat.megabonus.gameTable.MegabonusTooltipState.READY_IN_GAME = new global::heat.megabonus.gameTable.MegabonusTooltipState(1, default(object[]));
			global::heat.megabonus.gameTable.MegabonusTooltipState.READY_IN_LOBBY = new global::heat.megabonus.gameTable.MegabonusTooltipState(2, default(object[]));
		}
		
		
		public MegabonusTooltipState(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static global::heat.megabonus.gameTable.MegabonusTooltipState NOT_READY(int progress, int target)
		{
			return new global::heat.megabonus.gameTable.MegabonusTooltipState(0, new object[]{((int) (progress) ), ((int) (target) )});
		}
		
		
		public static readonly global::heat.megabonus.gameTable.MegabonusTooltipState READY_IN_GAME;
		
		public static readonly global::heat.megabonus.gameTable.MegabonusTooltipState READY_IN_LOBBY;
		
		public override string getTag()
		{
			return global::heat.megabonus.gameTable.MegabonusTooltipState.__hx_constructs[this.index];
		}
		
		
	}
}
