namespace messaging {
/// <summary>
/// The reconnect started after a close that was not asked for. It runs only while a connection
/// is still wanted; a disconnect or close asked for meanwhile wins. Its outcome is reported
/// through the strategy's signals, so the task is not kept.
/// </summary>
public class MessagingConnectStrategyBase_onConnectionClosedInternal_424__Fun<TDisconnectData, TConnectData>: global::haxe.lang.Function {
    public MessagingConnectStrategyBase_onConnectionClosedInternal_424__Fun(global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis): base(0, 0) {
        this._gthis = _gthis;
    }
    public global::messaging.MessagingConnectStrategyBase<TConnectData, TDisconnectData> _gthis;
    public override object __hx_invoke0_o() {
        return this.Delegate();
    }
    public global::Unit Delegate() {
        if (this._gthis._desiredState == 1) {
            this._gthis.reconnectAsync(null);
        }
        return global::Unit.NOTHING;
    }
}
} // end namespace messaging
