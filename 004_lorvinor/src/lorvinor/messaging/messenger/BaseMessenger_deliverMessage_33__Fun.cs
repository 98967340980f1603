namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when the delivery under the lock has ended: whether a handler took the message is the
	/// result; a failure goes to the delivery catch.
	/// </summary>
	public class BaseMessenger_deliverMessage_33__Fun : global::haxe.lang.Function {
		public BaseMessenger_deliverMessage_33__Fun(global::haxe.lang.Function onDeliveryError, global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.onDeliveryError = onDeliveryError;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onDeliveryError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.taskCompletionSource.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::haxe.lang.Function onDeliveryError;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
