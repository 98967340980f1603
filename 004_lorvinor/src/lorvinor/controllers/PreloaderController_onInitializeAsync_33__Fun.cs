/*
 * Success continuation for creating the splash presenter. It reports a faulted or cancelled task
 * to the error function and stops there. Otherwise it keeps the presenter on the preloader and
 * completes the source the preloader's initialization returned.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The splash screen presenter is made: the preloader keeps it, and its initialization ends.
	/// </summary>
	public class PreloaderController_onInitializeAsync_33__Fun : global::haxe.lang.Function
	{
		public PreloaderController_onInitializeAsync_33__Fun(global::lorvinor.controllers.PreloaderController _gthis, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.controllers.PreloaderController _gthis;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The dynamic slot carries the task; the numeric slot is used only when the dynamic
			// one is undefined.
			global::hxasync.Task<global::lorvinor.presenters.SplashScreenPresenter> task = ((global::hxasync.Task<global::lorvinor.presenters.SplashScreenPresenter>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The presenter is assigned before the source completes, so onStart, which runs after
			// initialization, finds it set.
			this._gthis._presenter = task.get_result().@value;
			try
			{
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// A throw from completing the source is unwrapped from HaxeException and given to
				// the abort function instead of leaving the continuation.
				global::haxe.lang.Exceptions.exception = ex;
				this.onAborted.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
