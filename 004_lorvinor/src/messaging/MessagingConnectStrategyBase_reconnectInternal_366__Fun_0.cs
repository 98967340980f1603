namespace messaging {
/// <summary>
/// The outer catch of reconnectInternal: an error that nothing in it handled goes to the final step.
/// </summary>
public class MessagingConnectStrategyBase_reconnectInternal_366__Fun_0: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_reconnectInternal_366__Fun_0(global::haxe.lang.Function finalOperation): base(1, 0) {
        this.finalOperation = finalOperation;
    }
    public global::haxe.lang.Function finalOperation;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        object __arg = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1;
        this.finalOperation.__hx_invoke1_o(0.0, __arg);
        return null;
    }
}
} // end namespace messaging
