/*
 * Creates the splash presenter during asynchronous initialization. On start it puts the
 * presenter's view on the canvas, gives it a progress getter and starts its music; stop undoes
 * these in the reverse order. onStart uses the presenter without a check, so initialization must
 * finish first. progressLimit starts at the root controller's main resources limit.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The loading screen while the game starts: the splash scene on the canvas, its music, and the
	/// progress bar moving toward progressLimit, which the root controller raises band by band (the
	/// main resources are in when it shows). It goes when the root controller removes it.
	/// </summary>
	public class PreloaderController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public PreloaderController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			// The bar starts capped at the main resources band until the root controller raises
			// the limit.
			this.progressLimit = global::lorvinor.controllers.RootController.MAIN_RESOURCES_PROGRESS_LIMIT;
			this._presenterFactory = presenterFactory;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.presenters.SplashScreenPresenter _presenter;
		
		/// <summary>
		/// How far the bar may go now (0 to 1).
		/// </summary>
		public double progressLimit;
		
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.controllers.PreloaderController _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			// Both helper functions share the completion source whose task is returned, so success
			// and failure settle the same task.
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (new global::lorvinor.controllers.PreloaderController_onInitializeAsync_546__Fun(__hx_tcs)) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.PreloaderController_onInitializeAsync_366__Fun(__hx_tce_close)) );
			try
			{
				// A success continuation follows the presenter's creation task, and then a second
				// continuation built with the error function.
				global::hxasync.Task<global::lorvinor.presenters.SplashScreenPresenter> __hx_async_onInitializeAsync = this._presenterFactory.createAndInitializeAsync_heat_views_login_splashScreen_SceneView_pf_presenters_SplashScreenPresenter(typeof(global::lorvinor.presenters.SplashScreenPresenter), cancellationToken).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.SplashScreenPresenter>(__hx_async_onInitializeAsync).continueWith<object>(new global::lorvinor.controllers.PreloaderController_onInitializeAsync_33__Fun(_gthis, __hx_tce_error, __hx_tcs, __hx_tce_close), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.PreloaderController_onInitializeAsync_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
				// A synchronous throw is unwrapped from HaxeException to its payload and handled
				// by the error function, like an asynchronous failure.
				global::haxe.lang.Exceptions.exception = __hx_e;
				object exc = ((object) (__hx_e) );
				if (( exc is global::haxe.lang.HaxeException ))
				{
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				__hx_tce_error.__hx_invoke1_o(((double) (0) ), exc);
			}
			
			return __hx_tcs.task;
		}
		
		
		public override void onStart()
		{
			this._canvas.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._presenter.view) ));
			// The presenter reads progress through this function, which holds the controller;
			// onStop clears it so the presenter no longer holds the controller.
			this._presenter.progressGetter = new global::lorvinor.controllers.PreloaderController_onStart_44__Fun(this);
			this._presenter.startBGMusic();
		}
		
		
		public override void onStop()
		{
			// The getter is cleared before the music stops and the view leaves the canvas.
			this._presenter.progressGetter = default(global::haxe.lang.Function);
			this._presenter.stopBGMusic();
			// Remove mode takes the view off the canvas; the view is disposed only later, in
			// onDispose.
			this._canvas.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._presenter.view) ), global::Evtero.Components.ComponentRemoveMode.Remove);
		}
		
		
		public override void onDispose()
		{
			// The presenter is null when initialization never finished; otherwise the presenter
			// and its view are both disposed.
			if (( this._presenter != null ))
			{
				this._presenter.Dispose();
				((global::Evtero.Components.GameComponent) (this._presenter.view) ).Dispose();
			}
			
		}
		
		
	}
}
