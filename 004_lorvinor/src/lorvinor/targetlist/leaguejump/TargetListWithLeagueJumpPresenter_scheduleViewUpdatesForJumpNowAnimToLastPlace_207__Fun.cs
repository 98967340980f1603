namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// On "change_users" the two rows above the player take the two competitors just above him in the new league.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_207__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_207__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.getCompetitorView(1).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[( this.newLeagueData.length - 3 )]) ));
			this.owner.getCompetitorView(2).setData(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[( this.newLeagueData.length - 2 )]) ));
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
