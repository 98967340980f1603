/*
 * Continuation for the strategy's disconnect task inside disconnectWithReason. A success stores
 * its result in the shared one-element array, then calls doPostprocess with null. A fault or
 * cancellation calls doPostprocess with the task's error, so the post-processing always runs.
 */
namespace lorvinor.messaging
{
	/// <summary>
	/// Runs when the strategy's disconnect has ended: keeps its result for the post-processing, which a
	/// failure reaches too.
	/// </summary>
	public class MessagingServiceBase_disconnectWithReason_33__Fun<TDisconnectData, TConnectData, TUnderlyingMessenger, TUnderlyingConnection> : global::haxe.lang.Function
	{
		public MessagingServiceBase_disconnectWithReason_33__Fun(global::messaging.MessagingDisconnectResult[] disconnectResult, global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis, global::haxe.lang.Function doPostprocess, global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs) : base(1, 0)
		{
			this.disconnectResult = disconnectResult;
			this._gthis = _gthis;
			this.doPostprocess = doPostprocess;
			this.tcs = tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::messaging.MessagingDisconnectResult> task = ((global::hxasync.Task<global::messaging.MessagingDisconnectResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure slot 0 is not written and keeps whatever it held before.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.doPostprocess.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Slot 0 must be filled before doPostprocess runs, because the post-processing logs
			// and returns that slot.
			this.disconnectResult[0] = task.get_result().@value;
			this.doPostprocess.__hx_invoke1_o(0.0, null);
			return null;
		}
		
		
		/// <summary>
		/// A one-element array shared by reference with the post-processing function, so a write
		/// here is seen there.
		/// </summary>
		public global::messaging.MessagingDisconnectResult[] disconnectResult;
		
		public global::lorvinor.messaging.MessagingServiceBase<TUnderlyingConnection, TUnderlyingMessenger, TConnectData, TDisconnectData> _gthis;
		
		public global::haxe.lang.Function doPostprocess;
		
		public global::hxasync.TaskCompletionSource<global::messaging.MessagingDisconnectResult> tcs;
		
	}
}
