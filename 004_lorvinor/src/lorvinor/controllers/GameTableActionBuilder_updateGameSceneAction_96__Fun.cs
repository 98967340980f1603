namespace lorvinor.controllers
{
	/// <summary>
	/// A new round starts: the bottom chat closes and the dealer button moves to the round's dealer.
	/// </summary>
	public class GameTableActionBuilder_updateGameSceneAction_96__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateGameSceneAction_96__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis._gameScene.hideBottomChat();
			this._gthis._gameScene.showDealerButton(this._gthis._gameTableProcessor.getPlayerPositionById(this.pokerRoundInfo.Dealer));
			return null;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
