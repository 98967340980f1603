namespace lorvinor.gametable
{
	/// <summary>
	/// The round processed becomes the table model's round when the table update reaches it, and its
	/// offered moves reach the actions helper, which finds the pre-selected move to play on the turn.
	/// </summary>
	public class GameTableController_updateGameTableActionBase_1166__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateGameTableActionBase_1166__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._pokerActionsHelper.setAvailableUserActions(this.pokerRoundInfo.OptionalActions, this._gthis._gameTableProcessor.roundStatusChanged);
			this._gthis._gameTableModel.updateRound(this.pokerRoundInfo);
			return null;
		}
		
	}
}
