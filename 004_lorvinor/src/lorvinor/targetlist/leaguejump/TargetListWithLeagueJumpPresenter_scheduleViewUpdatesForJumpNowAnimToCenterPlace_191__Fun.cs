namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// On "users_landing" the second competitor below the player (newLeagueData[3]) lands in the row under the list, the one added at index 4.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_191__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_191__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.getCompetitorView(4).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[3]) ));
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
