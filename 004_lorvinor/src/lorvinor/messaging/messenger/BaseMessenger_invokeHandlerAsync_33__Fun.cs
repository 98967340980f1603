namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Runs when the handler (or the cancellation) has finished first: the handler's answer is the
	/// result; a failure or cancellation goes to the catch.
	/// </summary>
	public class BaseMessenger_invokeHandlerAsync_33__Fun : global::haxe.lang.Function {
		public BaseMessenger_invokeHandlerAsync_33__Fun(global::haxe.lang.Function onCompleted, global::hxasync.TaskCompletionSource<bool> taskCompletionSource) : base(1, 0) {
			this.onCompleted = onCompleted;
			this.taskCompletionSource = taskCompletionSource;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() )) {
				this.onCompleted.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.taskCompletionSource.setResult(task.get_result().@value);
			return null;
		}
		
		
		public global::haxe.lang.Function onCompleted;
		
		public global::hxasync.TaskCompletionSource<bool> taskCompletionSource;
		
	}
}
