/*
 * Second continuation of onStart, run on the task of the first continuation; it holds only the
 * shared error function.
 */
namespace heat.leagueinfo {
    /// <summary>
    /// Attached after the continuation of onStart: an error thrown inside it goes to the catch.
    /// </summary>
    public class LeagueInfoPopupController_onStart_39__Fun : global::haxe.lang.Function {
        
        public LeagueInfoPopupController_onStart_39__Fun(global::haxe.lang.Function ___tce_error) : base(1, 0) {
            this.___tce_error = ___tce_error;
        }
        
        
        public global::haxe.lang.Function ___tce_error;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::hxasync.Task<object> task = ((global::hxasync.Task<object>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
            // Only a fault is reported here; a cancelled or completed task returns without doing
            // anything.
            if (task.get_isFaulted()) {
                this.___tce_error.__hx_invoke1_o(0.0, task.get_error());
            }
            
            return default(object);
        }
    }
}
