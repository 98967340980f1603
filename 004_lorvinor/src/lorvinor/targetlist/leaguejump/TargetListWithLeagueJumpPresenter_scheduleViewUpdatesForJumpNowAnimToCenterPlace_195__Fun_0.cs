namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// As the default state begins, the list takes its final rows in the new league: the one above, the player in the center and the one below; the glow follows the player's zone.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun_0 : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToCenterPlace_195__Fun_0(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.set_competitorsData(this.newLeagueData.slice(0, new global::haxe.lang.Null<int>(3, true)));
			this.owner.setGlowColor(((global::lorvinor.models.CompetitorModel) (this.newLeagueData[1]) ).status);
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
