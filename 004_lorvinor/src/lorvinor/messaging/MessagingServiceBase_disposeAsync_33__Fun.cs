/*
 * Continuation for the disconnect started by disposeAsync. Whatever the outcome,
 * doWorkWhenDisconnected runs next: with null after success, or with the error after a fault or
 * cancellation.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the disconnect on dispose has ended: its outcome is logged, then the dispose finishes.
	/// </summary>
	public class MessagingServiceBase_disposeAsync_33__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_disposeAsync_33__Fun(global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function doWorkWhenDisconnected) : base(1, 0)
		{
			this._gthis = _gthis;
			this.doWorkWhenDisconnected = doWorkWhenDisconnected;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingDisconnectResult> task = ((global::hxasync.Task<global::messaging.MessagingDisconnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed disconnect does not stop the dispose. Its error is handed on, not thrown.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.doWorkWhenDisconnected.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Only a successful disconnect is logged, with its result turned into text.
			this._gthis.logDebug(global::haxe.lang.Runtime.concat("Disconnected on dispose: ", global::Std.@string(task.get_result().@value)), default(global::haxe.lang.Null<int>), null);
			this.doWorkWhenDisconnected.__hx_invoke1_o(0.0, null);
			return null;
		}
		
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function doWorkWhenDisconnected;
		
	}
}
