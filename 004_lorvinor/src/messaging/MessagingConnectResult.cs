/*
 * Everything rests on the one exception field: null reads as success, an
 * OperationCanceledException reads as cancellation, and any other exception reads as failure.
 * failed stores whatever it is given, so failed with null reads as successful and failed with a
 * cancellation reads as canceled.
 */
namespace messaging {
/// <summary>
/// Outcome of a connect: success, failure or cancellation, told apart by the exception it holds.
/// </summary>
public class MessagingConnectResult {
    public global::momo.cs.errors.CsException _exception;
    public MessagingConnectResult(global::momo.cs.errors.CsException exception) {
        this._exception = exception;
    }
    public static global::messaging.MessagingConnectResult successful() {
        return new global::messaging.MessagingConnectResult(null);
    }
    public static global::messaging.MessagingConnectResult failed(global::momo.cs.errors.CsException e) {
        return new global::messaging.MessagingConnectResult(e);
    }
    /// <summary>
    /// As with MessagingDisconnectResult, a missing cancellation still gives a canceled result.
    /// </summary>
    public static global::messaging.MessagingConnectResult canceled(global::momo.cs.errors.OperationCanceledException e) {
        if (e == null) {
            e = new global::momo.cs.errors.OperationCanceledException(null);
        }
        return new global::messaging.MessagingConnectResult(e);
    }
    public virtual bool get_isSuccessful() {
        return this._exception == null;
    }
    public virtual bool get_isCanceled() {
        return this._exception is global::momo.cs.errors.OperationCanceledException;
    }
    public virtual global::momo.cs.errors.CsException get_exception() {
        return this._exception;
    }
    /// <summary>
    /// Success is checked before cancellation; any other result prints the exception after "Failed:
    /// ".
    /// </summary>
    public virtual string toString() {
        if (this.get_isSuccessful()) {
            return "Successful";
        }
        if (this.get_isCanceled()) {
            return "Canceled";
        }
        return global::haxe.lang.Runtime.concat("Failed: ", global::Std.@string(this._exception));
    }
    /// <summary>
    /// ToString gives .NET string conversion the same text as toString.
    /// </summary>
    public override string ToString() {
        return this.toString();
    }
}
} // end namespace messaging
