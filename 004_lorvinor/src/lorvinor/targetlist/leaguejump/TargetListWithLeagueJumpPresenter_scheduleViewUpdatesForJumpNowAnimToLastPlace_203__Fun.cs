namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// On "user_updated" the player's row, at the bottom of the list, shows his data in the new league (the last entry of newLeagueData), with the glow of his zone.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_203__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_203__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			global::lorvinor.models.CompetitorModel userData = ((global::lorvinor.models.CompetitorModel) (this.newLeagueData[( this.newLeagueData.length - 1 )]) );
			this.owner.getCompetitorView(3).setData(userData);
			this.owner.setGlowColor(userData.status);
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
