namespace lorvinor.targetlist {
    /// <summary>
    /// The final step of onInitializeAsync when it fails: the returned task takes the error.
    /// </summary>
    public class TargetListController_onInitializeAsync_546__Fun : global::haxe.lang.Function {
        
        public TargetListController_onInitializeAsync_546__Fun(global::hxasync.TaskCompletionSource<global::Unit> ___tcs) : base(1, 0) {
            this.___tcs = ___tcs;
        }
        
        
        public global::hxasync.TaskCompletionSource<global::Unit> ___tcs;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            this.___tcs.setError(err);
            return default(object);
        }
    }
}
