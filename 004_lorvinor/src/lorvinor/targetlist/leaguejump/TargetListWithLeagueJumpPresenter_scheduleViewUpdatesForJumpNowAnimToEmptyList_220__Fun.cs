namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// On "showCalculating" the rows take what the new league has, at most three competitors; the rows it has none for are emptied.
	/// </summary>
	public class TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToEmptyList_220__Fun : global::haxe.lang.Function {
		public TargetListWithLeagueJumpPresenter_scheduleViewUpdatesForJumpNowAnimToEmptyList_220__Fun(global::Array<object> newLeagueData, global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner) : base(0, 0) {
			this.newLeagueData = newLeagueData;
			this.owner = owner;
		}
		
		
		public override object __hx_invoke0_o() {
			this.owner.set_competitorsData(this.newLeagueData);
			return default(object);
		}
		
		
		public global::Array<object> newLeagueData;
		
		public global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter owner;
		
	}
}
