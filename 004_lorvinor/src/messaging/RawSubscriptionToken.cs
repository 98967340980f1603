namespace messaging {
/// <summary>
/// Disposing this token unsubscribes the handler from the raw messenger it was subscribed to.
/// </summary>
public class RawSubscriptionToken<TRawMessage>: global::System.IDisposable {
    public global::messaging.IRawMessenger<TRawMessage> _messenger;
    public global::haxe.lang.Function _handler;
    public RawSubscriptionToken(global::messaging.IRawMessenger<TRawMessage> messenger, global::haxe.lang.Function handler) {
        this._messenger = messenger;
        this._handler = handler;
    }
    /// <summary>
    /// Clearing the messenger after the first call makes further calls do nothing.
    /// </summary>
    public virtual void Dispose() {
        if (this._messenger != null) {
            this._messenger.unsubscribe(this._handler);
            this._messenger = null;
        }
    }
}
} // end namespace messaging
