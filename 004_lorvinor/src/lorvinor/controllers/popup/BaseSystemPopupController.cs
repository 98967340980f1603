/*
 * Three async methods chain: onStart awaits show; show awaits createPopupPresenter with the stop
 * token and goes on in show_33__Fun; showPopup awaits viewContext.show and goes on in
 * showPopup_33__Fun. Each is written in the hxasync shape: a completion source, a close function,
 * an error function over it and continuations, plus a catch that sends synchronous throws the same
 * way. Subclasses must override createPopupPresenter; onDispose frees presenter and popup when one
 * was made.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Shows one system popup (a SystemPopupPresenter on the generic popup scene) in its view context
	/// once started, with the data given to setup; its result is the button the player chose (0 the
	/// close button, 1 and 2 the action buttons). A popup taken off without a button (back, or the
	/// controller stopping) counts as closed. Each subclass names its presenter.
	/// </summary>
	public class BaseSystemPopupController<TPresenter> : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.SystemPopupResult>, global::hxautofac.IInjectable where TPresenter : global::lorvinor.presenters.popup.SystemPopupPresenter
	{
		public BaseSystemPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Set only by setup; null if setup never runs.
		/// </summary>
		public global::lorvinor.presenters.popup.SystemPopupData _data;
		
		/// <summary>
		/// Stays null until a presenter is made, which is why onDispose checks it.
		/// </summary>
		public TPresenter _popupPresenter;
		
		/// <summary>
		/// The texts and buttons the popup shows; without it the presenter keeps its own.
		/// </summary>
		public virtual void setup(global::lorvinor.presenters.popup.SystemPopupData data)
		{
			this._data = data;
		}
		
		
		public virtual global::hxasync.Task<TPresenter> createPopupPresenter(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Reached through show, this throw happens inside show's try, so it is caught there
			// and sent to show's error function instead of escaping to the caller.
			throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.CsException("You should override method `BaseSystemPopupController::createPopupPresenter`", null));
		}
		
		
		public override void onStart()
		{
			global::lorvinor.controllers.popup.BaseSystemPopupController<TPresenter> _gthis = this;
			global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun __hx_close_fun;
			// onStart_535__Fun takes no arguments, so one instance, made on the first start, is
			// shared through the static __hx_current by every controller of every TPresenter.
			if (( global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun.__hx_current == null ))
			{
				__hx_close_fun = new global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun();
				global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun.__hx_current = __hx_close_fun;
			}
			else
			{
				__hx_close_fun = global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_535__Fun.__hx_current;
			}
			
			// onStart returns nothing, so unlike show it has no completion source; the error
			// function wraps this shared close function.
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (__hx_close_fun) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_366__Fun(__hx_tce_close)) );
			try
			{
				// show takes no token; it reads the stop token itself.
				global::hxasync.Task<global::Unit> __hx_async_onStart = this.show().getAwaiter();
				// onStart_33__Fun gets only the error function, and onStart_39__Fun reports a
				// throw inside it.
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(__hx_async_onStart).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_33__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_onStart_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
				global::haxe.lang.Exceptions.exception = __hx_e;
				// A HaxeException is unwrapped to the value it carries, so the error function gets
				// the value the Haxe code threw.
				object exc = ((object) (__hx_e) );
				if (( exc is global::haxe.lang.HaxeException ))
				{
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				// 0 goes in the number slot; the error goes in the object slot.
				__hx_tce_error.__hx_invoke1_o(((double) (0) ), exc);
			}
			
		}
		
		
		/// <summary>
		/// Builds the presenter, gives it the data and shows its popup; the task ends when the popup
		/// was answered.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> show()
		{
			global::lorvinor.controllers.popup.BaseSystemPopupController<TPresenter> _gthis = this;
			// Its task is what show returns at once; the close function is built over it.
			global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.BaseSystemPopupController_show_546__Fun(__hx_tcs)) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.BaseSystemPopupController_show_366__Fun(__hx_tce_close)) );
			try
			{
				// Bound to the stop token, so stopping the controller cancels presenter creation.
				global::hxasync.Task<TPresenter> __hx_async_show = this.createPopupPresenter(this.get_stopToken()).getAwaiter();
				// show_33__Fun gets the controller, the error function, the source and the close
				// function; show_39__Fun_0 only reports a throw from that step.
				global::hxasync.tools.AsyncCallStack.csWrap<TPresenter>(__hx_async_show).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_show_33__Fun<TPresenter>(_gthis, __hx_tce_error, __hx_tcs, __hx_tce_close), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_show_39__Fun_0(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
				global::haxe.lang.Exceptions.exception = __hx_e;
				object exc = ((object) (__hx_e) );
				if (( exc is global::haxe.lang.HaxeException ))
				{
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				// Synchronous throws, including the one from the base createPopupPresenter, reach
				// show's error function here rather than show's caller.
				__hx_tce_error.__hx_invoke1_o(((double) (0) ), exc);
			}
			
			return __hx_tcs.task;
		}
		
		
		/// <summary>
		/// Shows the popup and hands its answer to onPopupClosed.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> showPopup()
		{
			global::lorvinor.controllers.popup.BaseSystemPopupController<TPresenter> _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.BaseSystemPopupController_showPopup_546__Fun(__hx_tcs)) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.BaseSystemPopupController_showPopup_366__Fun(__hx_tce_close)) );
			try
			{
				// Reads _popupPresenter.popup, so a presenter must exist; if it is null, the
				// NullReferenceException is caught below and goes to the error function. The show
				// is bound to the stop token.
				global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.SystemPopupResult>> __hx_async_showPopup = this.viewContext.show<global::lorvinor.presenters.popup.SystemPopupResult>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), default(global::haxe.lang.Null<bool>)).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::core.OperationResult<global::lorvinor.presenters.popup.SystemPopupResult>>(__hx_async_showPopup).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_showPopup_33__Fun<TPresenter>(_gthis, __hx_tce_error, __hx_tcs, __hx_tce_close), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.popup.BaseSystemPopupController_showPopup_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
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
		
		
		/// <summary>
		/// The popup's answer ends the controller; one taken off without an answer counts as the
		/// close button.
		/// </summary>
		public virtual void onPopupClosed(global::core.OperationResult<global::lorvinor.presenters.popup.SystemPopupResult> result)
		{
			// Any result with isCompleted false becomes a new SystemPopupResult(0); a completed
			// one passes its own value, so a completed result holding a SystemPopupResult(2)
			// completes the controller with that same object.
			this.complete(( (result.isCompleted) ? (result.@value) : (new global::lorvinor.presenters.popup.SystemPopupResult(((int) (0) ))) ));
		}
		
		
		public override void onDispose()
		{
			// Null when createPopupPresenter failed, was cancelled or never ran, so there is
			// nothing to free.
			if (( this._popupPresenter != null ))
			{
				this._popupPresenter.dispose();
				((global::Evtero.Components.GameComponent) (this._popupPresenter.popup) ).Dispose();
			}
			
		}
		
		
	}
}
