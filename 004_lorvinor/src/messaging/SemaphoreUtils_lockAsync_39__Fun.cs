namespace messaging {
/// <summary>
/// Attached after the wait's continuation: an error thrown inside it goes to the catch.
/// </summary>
public class SemaphoreUtils_lockAsync_39__Fun: global::haxe.lang.Function {
    
    public SemaphoreUtils_lockAsync_39__Fun(global::haxe.lang.Function okHandler): base(1, 0) {
        this.okHandler = okHandler;
    }
    
    
    public global::haxe.lang.Function okHandler;
    
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        global::hxasync.Task<object> t = (global::hxasync.Task<object>) ((( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) ))));
        if (t.get_isFaulted()) {
            this.okHandler.__hx_invoke1_o(0.0, t.get_error());
        }
        return null;
    }
}
} // end namespace messaging
