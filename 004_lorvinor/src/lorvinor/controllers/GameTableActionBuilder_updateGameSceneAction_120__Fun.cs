namespace lorvinor.controllers
{
	/// <summary>
	/// The finished round has been shown. The table's features registered with the table model
	/// have heard that the hand is over from GameTableController's own step for the finished
	/// round (GameTableController_updateGameTableAction_2133__Fun), which runs before this
	/// sequence, so nothing is told to them again here.
	/// </summary>
	public class GameTableActionBuilder_updateGameSceneAction_120__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateGameSceneAction_120__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			return null;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
