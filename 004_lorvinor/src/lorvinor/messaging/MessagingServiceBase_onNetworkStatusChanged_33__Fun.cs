/*
 * Continuation run after the connection is closed following a network change. A failed close goes
 * to closeConnectionFailed. On success, a connected status starts connectIfNeeded, and its
 * failures go to the same handler.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs once the connection is closed after a network change: with the network back it connects
	/// again if a connection is wanted; without it, it stays closed.
	/// </summary>
	public class MessagingServiceBase_onNetworkStatusChanged_33__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_onNetworkStatusChanged_33__Fun(global::core.network.NetworkStatus newStatus, global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function closeConnectionFailed) : base(1, 0)
		{
			this.newStatus = newStatus;
			this._gthis = _gthis;
			this.closeConnectionFailed = closeConnectionFailed;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Cancellation counts as a failed close too.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.closeConnectionFailed.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// newStatus is the status captured when the change arrived, not read again now.
			if (this.newStatus.get_isConnected())
			{
				// connectIfNeeded is called with null, and its awaiter task gets the continuation
				// below.
				global::hxasync.Task<global::messaging.MessagingConnectResult> reconnectTask = this._gthis.connectIfNeeded(null).getAwaiter();
				// That continuation forwards only a fault, so a reconnect failure lands in
				// closeConnectionFailed together with close failures.
				reconnectTask.continueWith<object>(new global::lorvinor.messaging.MessagingServiceBase_onNetworkStatusChanged_33__Fun_0(this.closeConnectionFailed), null, null);
			}
			
			// Returns without waiting for the reconnect to finish.
			return null;
		}
		
		
		public global::core.network.NetworkStatus newStatus;
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function closeConnectionFailed;
		
	}
}
