namespace messaging {
/// <summary>
/// The work closeAsync does under the semaphore: the close. closeAsync has already cancelled any
/// connect, so the close does not cancel again.
/// </summary>
public class MessagingConnectStrategyBase_closeAsync_159__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_closeAsync_159__Fun(global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis): base(1, 0) {
        this._gthis = _gthis;
    }
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
        this._gthis.closeInternal(new global::haxe.lang.Null<bool>(false, true));
        return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
    }
}
} // end namespace messaging
