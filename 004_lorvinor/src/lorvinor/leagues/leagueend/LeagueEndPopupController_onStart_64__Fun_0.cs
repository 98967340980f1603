namespace lorvinor.leagues.leagueend {
	/// <summary>
	/// Runs when a bonus of the ended league has been claimed: step 1 shows the prize collected
	/// (a prize that could not be claimed is not shown), step 2 the crowns flying into the ring,
	/// or the crowns error when they could not be claimed.
	/// </summary>
	public class LeagueEndPopupController_onStart_64__Fun_0 : global::haxe.lang.Function {
		public LeagueEndPopupController_onStart_64__Fun_0(int step, global::lorvinor.leagues.leagueend.LeagueEndPopupController _gthis) : base(1, 0) {
			this.step = step;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			bool claimed = ( !(( task.get_isFaulted() || task.get_isCancelled() )) && ( task.get_result().@value.index == 0 ) );
			global::hxasync.cancellation.CancellationToken cancellationToken = this._gthis.get_stopToken();
			if (( this.step == 1 )) {
				if (!(claimed)) {
					global::lorvinor.log.PFLog.w("[LeagueEndPopupController] the league prize could not be claimed.", null, null);
					return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
				}
				
				return this._gthis._popupPresenter.showCollectReward(cancellationToken);
			}
			
			if (!(claimed)) {
				return this._gthis._popupPresenter.showCollectRingPointsError(global::lorvinor.text.generated.LocalizedText_en.collectCrownsErrorAtLeagueEnd, cancellationToken);
			}
			
			return this._gthis._popupPresenter.showCollectRingPointsAnimation(this._gthis.getCollectedCrowns(), cancellationToken);
		}
		
		
		public int step;
		
		public global::lorvinor.leagues.leagueend.LeagueEndPopupController _gthis;
		
	}
}
