namespace lorvinor.messaging.messenger {
	/// <summary>
	/// Registered on the token: its cancellation cancels the task.
	/// </summary>
	public class BaseMessenger_fromCancellationToken_474__Fun<TResult> : global::haxe.lang.Function {
		public BaseMessenger_fromCancellationToken_474__Fun(global::hxasync.TaskCompletionSource<TResult> source) : base(0, 0) {
			this.source = source;
		}
		
		
		public override object __hx_invoke0_o() {
			this.source.trySetCancelled(null);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<TResult> source;
		
	}
}
