/*
 * Continuation for disconnecting the old session's connection. A fault or cancellation goes to
 * reconnectAfterDisconnectFailed. Otherwise connectIfNeeded starts, and its faults go to the same
 * handler.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the old session's connection is gone: connects again if a connection is still
	/// wanted, now with the new session.
	/// </summary>
	public class MessagingServiceBase_onSessionChanged_33__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_onSessionChanged_33__Fun(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function reconnectAfterDisconnectFailed) : base(1, 0)
		{
			this._gthis = _gthis;
			this.reconnectAfterDisconnectFailed = reconnectAfterDisconnectFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingDisconnectResult> task = ((global::hxasync.Task<global::messaging.MessagingDisconnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The disconnect result itself is not read. Only success or failure matters.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.reconnectAfterDisconnectFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// There is no network status check here: after a successful disconnect,
			// connectIfNeeded is always called with null.
			global::hxasync.Task<global::messaging.MessagingConnectResult> reconnectTask = this._gthis.connectIfNeeded(null).getAwaiter();
			// The continuation forwards only a fault. This method does not wait for the reconnect.
			reconnectTask.continueWith<object>(new global::lorvinor.messaging.MessagingServiceBase_onSessionChanged_33__Fun_0(this.reconnectAfterDisconnectFailed), null, null);
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function reconnectAfterDisconnectFailed;
		
	}
}
