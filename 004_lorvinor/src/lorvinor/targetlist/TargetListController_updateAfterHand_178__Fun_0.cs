namespace lorvinor.targetlist {
	/// <summary>
	/// The end of the update after a hand: the list shows the new rows with the league and its time
	/// left as read (the whole league again
	/// when it was empty before, the empty panel when it has no competitors now), the jump-now
	/// indicator the player's points, and the table is told the update is done.
	/// </summary>
	public class TargetListController_updateAfterHand_178__Fun_0 : global::haxe.lang.Function {
		public TargetListController_updateAfterHand_178__Fun_0(global::Array<object> newCompetitors, global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo, global::haxe.lang.Function updateFinished, global::lorvinor.targetlist.TargetListController _gthis) : base(0, 0) {
			this.newCompetitors = newCompetitors;
			this.pokerRoundInfo = pokerRoundInfo;
			this.updateFinished = updateFinished;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			if (( ( this._gthis._competitors.length == 0 ) || ( this.newCompetitors.length == 0 ) )) {
				this._gthis.showLeague();
			}
			else {
				this._gthis._presenter.setLeagueData(this._gthis._leagueService.leagueData.league.leagueId, this._gthis._leagueService.leagueData.subdivision.endTime);
				this._gthis.showCompetitors(this.newCompetitors);
			}
			
			this._gthis.updateLeagueJump();
			this._gthis.isUpdating = false;
			this.updateFinished.__hx_invoke1_o(0.0, this.pokerRoundInfo);
			return null;
		}
		
		
		public global::Array<object> newCompetitors;
		
		public global::lorvinor.data.dto.PokerRoundInfoDTO pokerRoundInfo;
		
		public global::haxe.lang.Function updateFinished;
		
		public global::lorvinor.targetlist.TargetListController _gthis;
		
	}
}
