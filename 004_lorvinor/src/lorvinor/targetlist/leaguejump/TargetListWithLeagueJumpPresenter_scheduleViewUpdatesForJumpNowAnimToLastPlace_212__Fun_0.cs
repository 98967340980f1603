namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// As the default state begins, the list takes its final rows in the new league: the two competitors above the player and the player last.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_212__Fun_0 : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToLastPlace_212__Fun_0(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.set_competitorsData(this.newLeagueData.slice(( this.newLeagueData.length - 3 ), default(global::haxe.lang.Null<int>)));
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
