namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs once the token was cancelled: the registration is dropped, and the task that lost the
	/// race is left to end on its own.
	/// </summary>
	public class BaseMessenger_fromCancellationToken_475__Fun<TRawPayload, TRawMessage, TResult> : global::haxe.lang.Function {
		public BaseMessenger_fromCancellationToken_475__Fun(global::hxasync.Task<TResult> taskToDiscard, global::hxasync.cancellation.CancellationTokenRegistration registration, global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis) : base(1, 0) {
			this.taskToDiscard = taskToDiscard;
			this.registration = registration;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			this.registration.Dispose();
			if ( ! (this.taskToDiscard.get_isCompleted()) ) {
				this._gthis.logDebug("Cancelled; the running task's result will be discarded.", null);
			}
			
			return null;
		}
		
		
		public global::hxasync.Task<TResult> taskToDiscard;
		
		public global::hxasync.cancellation.CancellationTokenRegistration registration;
		
		public global::lorvinor.messaging.messenger.BaseMessenger<TRawMessage, TRawPayload> _gthis;
		
	}
}
