namespace evtero.ext
{
	/// <summary>
	/// Gets work onto the game thread: once initialize has been given the game thread's
	/// environment, marshall and toNextFrame queue a function there, to run in the next frame of
	/// the game loop.
	/// </summary>
	public class TaskUtils : global::haxe.lang.HxObject
	{
		public TaskUtils(global::haxe.lang.EmptyObject empty)
		{
		}


		public TaskUtils() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::evtero.ext.TaskUtils.__hx_ctor_evtero_ext_TaskUtils(this);
		}


		public static void __hx_ctor_evtero_ext_TaskUtils(global::evtero.ext.TaskUtils __hx_this)
		{
		}


		public static global::Evtero.Threading.IThreadEnvironment _gameThread;

		public static global::Evtero.Game _game;

		public static void initialize(global::Evtero.Threading.IThreadEnvironment gameThread, global::Evtero.Game game)
		{
			global::evtero.ext.TaskUtils._gameThread = gameThread;
			global::evtero.ext.TaskUtils._game = game;
		}


		public static bool get_isInitialized()
		{
			return ( global::evtero.ext.TaskUtils._gameThread != null );
		}


		/// <summary>
		/// Queues the function to the game thread; it does not wait for it.
		/// </summary>
		public static void marshall(global::haxe.lang.Function f)
		{
			((global::Evtero.Threading.IMarshaller) (global::evtero.ext.TaskUtils._gameThread) ).MarshalAsync(() => f.__hx_invoke0_o());
		}


		/// <summary>
		/// Runs the function in the next frame of the game loop; before initialize there is no loop,
		/// and it runs at once.
		/// </summary>
		public static void toNextFrame(global::haxe.lang.Function f)
		{
			if (global::evtero.ext.TaskUtils.get_isInitialized())
			{
				global::evtero.ext.TaskUtils.marshall(f);
				return;
			}

			f.__hx_invoke0_o();
		}

	}
}
