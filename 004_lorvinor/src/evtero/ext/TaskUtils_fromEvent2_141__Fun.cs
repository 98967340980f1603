/*
 * Cancels a pending task from a zero-argument callback. When invoked, it tries to mark taskSource
 * as cancelled, and only if that attempt succeeds does it call unSubscribe with the handler stored
 * in action[0].
 */
namespace evtero.ext
{
	public class TaskUtils_fromEvent2_141__Fun<T> : global::haxe.lang.Function
	{
		public TaskUtils_fromEvent2_141__Fun(global::haxe.lang.Function unSubscribe,global::hxasync.TaskCompletionSource<T> taskSource,global::haxe.lang.Function[] action) : base(0, 0)
		{
			this.unSubscribe = unSubscribe;
			this.taskSource = taskSource;
			this.action = action;
		}
		
		
		public override object __hx_invoke0_o() {
			// If trySetCancelled reports failure, for example because the task already finished,
			// the handler is not unsubscribed here.
			if (taskSource.trySetCancelled(null)) {
				// The default double fills the unused float slot; the handler travels in the
				// object slot.
				unSubscribe.__hx_invoke1_o(default(double), action[0]);
			}
			return null;
		}
		
		public global::haxe.lang.Function unSubscribe;
		
		public global::hxasync.TaskCompletionSource<T> taskSource;
		
		public global::haxe.lang.Function[] action;
	}
}
