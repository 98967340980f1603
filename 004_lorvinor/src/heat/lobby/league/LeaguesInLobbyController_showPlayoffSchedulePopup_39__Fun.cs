/*
 * Guard at the end of showPlayoffSchedulePopup's chain. It receives the task of the preceding
 * continuation and, only if that task faulted, hands its error to ___tryCatch.
 */
namespace heat.lobby.league {
    /// <summary>
    /// Attached after the continuation of showPlayoffSchedulePopup: an error thrown inside it goes to the catch.
    /// </summary>
    public class LeaguesInLobbyController_showPlayoffSchedulePopup_39__Fun : global::haxe.lang.Function {
        
        public LeaguesInLobbyController_showPlayoffSchedulePopup_39__Fun(global::haxe.lang.Function ___tryCatch) : base(1, 0) {
            this.___tryCatch = ___tryCatch;
        }
        
        
        public global::haxe.lang.Function ___tryCatch;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
            // Only a fault is forwarded; a cancelled task is not passed to ___tryCatch.
            if (task.get_isFaulted()) {
                this.___tryCatch.__hx_invoke1_o(0.0, task.get_error());
            }
            
            // Returns null on both paths, so the task built from this step carries no result.
            return default(object);
        }
    }
}
