/*
 * Final step of disconnectWithReason. It receives null after success or the error after failure,
 * settles the result, detaches the network listener, logs, and completes tcs.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// The post-processing of a disconnect, given the error if it failed: an error becomes a failed
	/// result; the service stops following network changes (only a connect follows them again), and
	/// the result is handed on; a failure in here fails the disconnect.
	/// </summary>
	public class MessagingServiceBase_disconnectWithReason_366__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_disconnectWithReason_366__Fun(global::messaging.MessagingDisconnectResult[] disconnectResult, global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function disconnectFailed, global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs, global::haxe.lang.Function setException) : base(1, 0)
		{
			this.disconnectResult = disconnectResult;
			this._gthis = _gthis;
			this.disconnectFailed = disconnectFailed;
			this.tcs = tcs;
			this.setException = setException;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The undefined check picks the argument slot. A null argument means the previous step
			// succeeded.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			try
			{
				// Null and undefined both count as success, and slot 0 keeps the result written
				// before. Any other value replaces slot 0 with a failed result that wraps the
				// error.
				if (( ( error != null ) && ( error != global::haxe.lang.Runtime.undefined ) ))
				{
					this.disconnectResult[0] = global::messaging.MessagingDisconnectResult.failed(global::momo.cs.errors.CsException.wrap(error));
				}
				
				((global::momo.signals.SignalBase2<object, object>) (global::momo.signals.SignalBase2<object, object>.__hx_cast<object, object>(((global::momo.signals.SignalBase2) (global::haxe.lang.Runtime.getField(((object) (this._gthis._networkStatusMonitor) ), "changed", 1288483060, true)) ))) ).@remove(new global::haxe.lang.Closure(((object) (this._gthis) ), "onNetworkStatusChanged", 28477715));
				// Unsubscribing from the changed signal comes before logging and completion, so by
				// the time tcs completes the service no longer reacts to network changes.
				this._gthis.logDebug(global::haxe.lang.Runtime.concat("Disconnected: ", global::Std.@string(this.disconnectResult[0])), default(global::haxe.lang.Null<int>), null);
				// Anything thrown in this block, including by setResult, goes to the catch instead
				// of escaping.
				this.tcs.setResult(this.disconnectResult[0]);
			}
			catch (global::System.Exception exception)
			{
				// The exception is recorded in Exceptions.exception. A HaxeException is unwrapped
				// to the value it carries, so disconnectFailed gets the thrown value rather than
				// its wrapper.
				global::haxe.lang.Exceptions.exception = exception;
				object e = exception;
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}
				
				// On this path tcs is not completed here. Failing it is left to disconnectFailed.
				this.disconnectFailed.__hx_invoke1_o(0.0, e);
			}
			
			return null;
		}
		
		
		public global::messaging.MessagingDisconnectResult[] disconnectResult;
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function disconnectFailed;
		
		public global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs;
		
		public global::haxe.lang.Function setException;
		
	}
}
