/*
 * Continuation on the task that builds the PreloaderController. On success it stores the
 * controller in _preloaderController, registers it, resolves _preloaderShownTCS, calls
 * _game.onGameFullyLoaded when it is set, and finally resolves preloaderShowingCompletion. A
 * failed or cancelled build goes to createPreloaderController, and none of that state changes.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The preloader is built: the root controller keeps and runs it, so the loading screen shows (those
	/// waiting on preloaderShown go on), and the platform may drop its own splash.
	/// </summary>
	public class RootController_startPreloader_33__Fun : global::haxe.lang.Function
	{
		public RootController_startPreloader_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function createPreloaderController, global::hxasync.TaskCompletionSource<global::Unit> preloaderShowingCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.createPreloaderController = createPreloaderController;
			this.preloaderShowingCompletion = preloaderShowingCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function createPreloaderController;
		
		public global::hxasync.TaskCompletionSource<global::Unit> preloaderShowingCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.PreloaderController> task = ((global::hxasync.Task<global::lorvinor.controllers.PreloaderController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.createPreloaderController.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The field is assigned before addController, so anything reading _preloaderController
			// during registration already finds it set.
			this.self._preloaderController = task.get_result().@value;
			this.self.addController(this.self._preloaderController);
			// _preloaderShownTCS is completed with trySetResult, unlike preloaderShowingCompletion
			// below, which uses setResult inside a try.
			this.self._preloaderShownTCS.trySetResult(global::Unit.NOTHING);
			// onGameFullyLoaded is optional; when it is null this step is skipped.
			if (( this.self._game.onGameFullyLoaded != null ))
			{
				this.self._game.onGameFullyLoaded();
			}
			
			try
			{
				// preloaderShowingCompletion is resolved last, after the preloader is registered
				// and onGameFullyLoaded has run.
				this.preloaderShowingCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
