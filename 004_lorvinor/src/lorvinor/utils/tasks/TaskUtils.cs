/*
 * A static helper with no state; its only method turns a one-shot signal subscription into a task.
 */
namespace lorvinor.utils.tasks
{
	/// <summary>
	/// Tasks made from the game's signals.
	/// </summary>
	public class TaskUtils : global::haxe.lang.HxObject
	{
		public TaskUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TaskUtils()
		{
			global::lorvinor.utils.tasks.TaskUtils.__hx_ctor_lorvinor_utils_tasks_TaskUtils(this);
		}
		
		
		public static void __hx_ctor_lorvinor_utils_tasks_TaskUtils(global::lorvinor.utils.tasks.TaskUtils __hx_this)
		{
		}
		
		
		/// <summary>
		/// A task that completes the next time the signal fires, or is cancelled with the token.
		/// </summary>
		public static global::hxasync.Task<global::Unit> signalToTask(global::momo.signals.SignalBase0 signal, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The completion source is built without a cancellation source of its own;
			// cancellation comes only from the token below.
			global::hxasync.TaskCompletionSource<global::Unit> tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			// A one-slot array, so the handler, which is built before any registration exists, can
			// reach the registration once it is stored.
			global::hxasync.cancellation.CancellationTokenRegistration[] registration = new global::hxasync.cancellation.CancellationTokenRegistration[1];
			global::haxe.lang.Function signalHandler = new global::lorvinor.utils.tasks.TaskUtils_signalToTask_36__Fun(tcs, registration);
			signal.addOnce(signalHandler);
			// With a null token nothing can cancel the task; it completes only when the signal
			// fires, and otherwise stays pending.
			if (( cancellationToken != null ))
			{
				// The cancel callback gets the completion source, the handler and the signal.
				registration[0] = cancellationToken.register(new global::lorvinor.utils.tasks.TaskUtils_signalToTask_40__Fun(tcs, signalHandler, signal));
			}
			
			return tcs.task;
		}
		
	}
}
