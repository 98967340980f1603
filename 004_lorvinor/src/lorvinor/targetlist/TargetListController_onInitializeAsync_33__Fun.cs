namespace lorvinor.targetlist {
	/// <summary>
	/// Runs when the list's presenter has been made: it goes into the canvas, with an action
	/// player on its frames for the list's animations (the league jump list with its jump-now
	/// indicator, made next), and the controller is initialized.
	/// </summary>
	public class TargetListController_onInitializeAsync_33__Fun : global::haxe.lang.Function {
		public TargetListController_onInitializeAsync_33__Fun(global::lorvinor.targetlist.TargetListController _gthis, global::haxe.lang.Function ___tryCatch, global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
			this._gthis = _gthis;
			this.___tryCatch = ___tryCatch;
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<global::lorvinor.targetlist.TargetListPresenter> task = ((global::hxasync.Task<global::lorvinor.targetlist.TargetListPresenter>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.___tryCatch.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.targetlist.TargetListPresenter presenter = task.get_result().@value;
			this._gthis._presenter = presenter;
			this._gthis._canvas.AddChild(presenter.view);
			this._gthis._actionPlayer = new global::lorvinor.utils.ActionPlayer(presenter.view.FramePulse);
			if (( presenter is global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter )) {
				this._gthis._presenterFactory.createAndInitializeAsync_heat_views_ext_gamesJumpLeagues_JumpProgressView_pf_targetlist_leaguejump_JumpNowIndicatorPresenter(typeof(global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter), this._gthis.get_disposeToken()).continueWith<object>(new global::haxe.lang.Closure(this._gthis, "onJumpNowIndicator", 1374324006), null, null);
			}
			
			this.___tcs.setResult(global::Unit.NOTHING);
			return null;
		}
		
		
		public global::lorvinor.targetlist.TargetListController _gthis;
		
		public global::haxe.lang.Function ___tryCatch;
		
		public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
		
	}
}
