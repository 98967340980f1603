/*
 * Continuation of onInitializeAsync for the awaited creation of a PlayoffsSchedulePopupPresenter.
 * On success it stores the presenter on the controller and then resolves the method's task source.
 * A faulted or cancelled task instead sends its error to ___tce_error. ___tce_close is kept but
 * not used in this method.
 */
namespace lorvinor.leagues.playoffs.schedule {
    /// <summary>
    /// Runs when the popup presenter has been made: the controller keeps it and is initialized.
    /// </summary>
    public class PlayoffsSchedulePopupController_onInitializeAsync_33__Fun : global::haxe.lang.Function {
        
        public PlayoffsSchedulePopupController_onInitializeAsync_33__Fun(global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController _gthis, global::haxe.lang.Function ___tce_error, global::hxasync.TaskCompletionSource<global::Unit> ___tcs, global::haxe.lang.Function ___tce_close) : base(1, 0) {
            this._gthis = _gthis;
            this.___tce_error = ___tce_error;
            this.___tcs = ___tcs;
            this.___tce_close = ___tce_close;
        }
        
        
        public global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController _gthis;
        
        public global::haxe.lang.Function ___tce_error;
        
        public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
        
        public global::haxe.lang.Function ___tce_close;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The task is taken from the dynamic slot, or from the float slot when that slot is
            // Runtime.undefined.
            global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter> task = ((global::hxasync.Task<global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupPresenter>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
            // On failure neither _popupPresenter nor the task source is touched here; the error
            // goes to ___tce_error.
            if (( task.get_isFaulted() || task.get_isCancelled() )) {
                this.___tce_error.__hx_invoke1_o(0.0, task.get_error());
                return default(object);
            }
            
            // The presenter sits in the value field of the task result.
            this._gthis._popupPresenter = task.get_result().@value;
            // Resolved only after _popupPresenter is set, so code awaiting initialization can read
            // it.
            this.___tcs.setResult(global::Unit.NOTHING);
            return default(object);
        }
    }
}
