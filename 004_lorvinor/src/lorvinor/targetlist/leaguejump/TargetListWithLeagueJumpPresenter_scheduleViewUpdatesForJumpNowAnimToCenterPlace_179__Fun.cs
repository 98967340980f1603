namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// On "change_users" the rows around the player take the new league's competitors: the one above (newLeagueData[0]) goes up, the first one below (newLeagueData[2]) down.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_179__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_179__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.getCompetitorView(1).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[0]) ));
			this.owner.getCompetitorView(3).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[2]) ));
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
