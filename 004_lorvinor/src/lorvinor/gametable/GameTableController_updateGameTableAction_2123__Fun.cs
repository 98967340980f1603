namespace lorvinor.gametable
{
	/// <summary>
	/// After the table update: a new round shows the mission popups queued; a round going on updates
	/// the player's level (a finished one does it once the target list has counted the hand).
	/// </summary>
	public class GameTableController_updateGameTableAction_2123__Fun : global::haxe.lang.Function
	{
		public GameTableController_updateGameTableAction_2123__Fun(global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, bool isNewRound, global::lorvinor.gametable.GameTableController _gthis) : base(0, 0)
		{
			this.pokerRoundInfo = pokerRoundInfo;
			this.isNewRound = isNewRound;
			this._gthis = _gthis;
		}
		
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;

		public bool isNewRound;

		public global::lorvinor.gametable.GameTableController _gthis;
		
		public override object __hx_invoke0_o()
		{
			if (this.isNewRound)
			{
				this._gthis._serverPopupController.startShowingQueuedMissionPopups();
			}

			if (this.pokerRoundInfo.IsCurrentRound)
			{
				this._gthis.onTargetListUpdateFinished(this.pokerRoundInfo);
			}
			return null;
		}
		
	}
}
