/*
 * Function object that fails a TaskCompletionSource<Unit>. When invoked with a number and a value,
 * it passes the value to setError, or the number instead when the value is Runtime.undefined, and
 * returns null. onInitializeAsync builds one around __hx_tcs15.
 */
namespace lorvinor.leagues.playoffs.schedule {
    public class PlayoffsSchedulePopupController_onInitializeAsync_546__Fun : global::haxe.lang.Function {
        
        public PlayoffsSchedulePopupController_onInitializeAsync_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
            this.___tcs = ___tcs;
        }
        
        
        public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object __hx_ret127 = default(object);
            {
                // Runtime.undefined marks a call that carries only the numeric argument. For
                // example, invoking with (0, exc) fails the task with exc.
                object err = ((object) ((( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )))) );
                this.___tcs.setError(err);
                __hx_ret127 = default(object);
            }
            return __hx_ret127;
        }
    }
}
