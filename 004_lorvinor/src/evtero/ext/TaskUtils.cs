namespace evtero.ext
{
	/// <summary>
	/// Joins the game thread and .NET tasks: work from other threads is marshalled to the game
	/// thread, .NET tasks become Haxe tasks that complete on the game thread, and Haxe
	/// cancellation tokens become .NET ones. initialize must run (with the platform's game thread)
	/// before marshall or toNextFrame is used.
	/// </summary>
	public class TaskUtils
	{
		public static global::Evtero.Threading.IThreadEnvironment _gameThread;
		
		public static global::Evtero.Game _game;
		
		public static void initialize(global::Evtero.Threading.IThreadEnvironment gameThread, global::Evtero.Game game)
		{
			_gameThread = gameThread;
			_game = game;
		}
		
		
		public static bool get_isInitialized()
		{
			return _gameThread != null;
		}
		
		
		/// <summary>
		/// Queues the action to run on the game thread; it returns at once.
		/// </summary>
		public static void marshall(global::haxe.lang.Function action)
		{
			((global::Evtero.Threading.IMarshaller) (_gameThread) ).MarshalAsync(() => action.__hx_invoke0_o());
		}
		
		
		/// <summary>
		/// Runs the action at the start of the next frame.
		/// </summary>
		public static void toNextFrame(global::haxe.lang.Function action)
		{
			_game.NextFrameActionPass.Add(() => action.__hx_invoke0_o());
		}
		
		
		/// <summary>
		/// A Haxe task that completes when the .NET task does: NOTHING on success, the inner error on
		/// a fault, cancelled on a cancel.
		/// </summary>
		public static global::hxasync.Task<global::Unit> toHaxeTask(global::System.Threading.Tasks.Task task)
		{
			global::hxasync.TaskCompletionSource<global::Unit> source = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			continueOnGameThread(task, () => source.trySetResult(global::Unit.NOTHING), source.trySetError, source.trySetCancelled);
			return source.task;
		}
		
		
		/// <summary>
		/// As toHaxeTask, with the .NET task's result.
		/// </summary>
		public static global::hxasync.Task<T> toHaxeTask1<T>(global::System.Threading.Tasks.Task<T> task)
		{
			global::hxasync.TaskCompletionSource<T> source = new global::hxasync.TaskCompletionSource<T>(default(global::hxasync.cancellation.CancellationTokenSource));
			continueOnGameThread(task, () => source.trySetResult(task.Result), source.trySetError, source.trySetCancelled);
			return source.task;
		}
		
		
		/// <summary>
		/// A .NET token that is cancelled when the Haxe token is.
		/// </summary>
		public static global::System.Threading.CancellationToken toCsCancellationToken(global::hxasync.cancellation.CancellationToken token)
		{
			global::System.Threading.CancellationTokenSource tcs = new global::System.Threading.CancellationTokenSource();
			if (token != null)
			{
				token.register(new global::evtero.ext.TaskUtils_toCsCancellationToken_154__Fun(tcs));
			}
			return tcs.Token;
		}
		
		
		/// <summary>
		/// The outcome is passed on from the game thread once initialize has run, so Haxe code sees
		/// it on its own thread; before that it is passed on where the task ends.
		/// </summary>
		public static void continueOnGameThread(global::System.Threading.Tasks.Task task, global::System.Func<bool> onSuccess, global::System.Func<object, bool> onError, global::System.Func<global::hxasync.TaskCanceledException, bool> onCancel)
		{
			global::System.Threading.Tasks.TaskScheduler scheduler = ( (_gameThread != null) ? _gameThread.TaskScheduler : global::System.Threading.Tasks.TaskScheduler.Default );
			task.ContinueWith((done) => {
				if (done.IsCanceled)
				{
					onCancel(default(global::hxasync.TaskCanceledException));
				}
				else if (done.IsFaulted)
				{
					onError(( (done.Exception.InnerException != null) ? done.Exception.InnerException : done.Exception ));
				}
				else
				{
					onSuccess();
				}
			}, global::System.Threading.CancellationToken.None, global::System.Threading.Tasks.TaskContinuationOptions.ExecuteSynchronously, scheduler);
		}
	}
}
