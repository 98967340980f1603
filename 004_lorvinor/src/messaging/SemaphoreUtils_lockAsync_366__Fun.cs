namespace messaging {
/// <summary>
/// The catch of lockAsync: an error, while taking the lock or after, goes to the error callback.
/// </summary>
public class SemaphoreUtils_lockAsync_366__Fun: global::haxe.lang.Function {
    
    public SemaphoreUtils_lockAsync_366__Fun(global::haxe.lang.Function errorHandler): base(1, 0) {
        this.errorHandler = errorHandler;
    }
    
    
    public global::haxe.lang.Function errorHandler;
    
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object e = (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )));
        this.errorHandler.__hx_invoke1_o(0.0, e);
        return null;
    }
}
} // end namespace messaging
