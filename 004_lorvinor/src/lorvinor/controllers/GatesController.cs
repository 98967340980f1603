/*
 * Owns one gates popup presenter, which is created during asynchronous initialization, and drives
 * it through its close and open animations. Each call first resets the result source, then
 * subscribes a one-shot handler to the transition state it waits for; that handler unsubscribes
 * itself and completes the result. _gatesShown records whether the popup is on the view context,
 * so closing shows it only once and opening can skip its animation. Both calls use the presenter
 * without a check, so initialization must finish first.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates drawn over the screen while a long action runs (a table opening, an error shown
	/// over a closed screen): closeGates shows them and plays their closing, openGates plays their
	/// opening and takes them off. Each ends the controller's result when its animation is over, so
	/// the caller waits on get_result after calling it. Opening gates that are not shown ends at once.
	/// </summary>
	public class GatesController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public GatesController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._gatesShown = false;
			this._presenterFactory = presenterFactory;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.presenters.GatesPopupPresenter _presenter;
		
		/// <summary>
		/// Set by the first closeGates and cleared when the open animation ends; it keeps the popup
		/// from being shown twice.
		/// </summary>
		public bool _gatesShown;
		
		/// <summary>
		/// The presenter's creation task is followed by a success continuation and then a second
		/// continuation built with the error function. Both helper functions share the completion
		/// source whose task is returned.
		/// </summary>
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.controllers.GatesController _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (new global::lorvinor.controllers.GatesController_onInitializeAsync_546__Fun(__hx_tcs)) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.GatesController_onInitializeAsync_366__Fun(__hx_tce_close)) );
			try
			{
				global::hxasync.Task<global::lorvinor.presenters.GatesPopupPresenter> __hx_async_onInitializeAsync = this._presenterFactory.createAndInitializePopupAsync_Unit_sf_common_ui_UIControl_pf_presenters_GatesPopupPresenter(typeof(global::lorvinor.presenters.GatesPopupPresenter), cancellationToken).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.GatesPopupPresenter>(__hx_async_onInitializeAsync).continueWith<object>(new global::lorvinor.controllers.GatesController_onInitializeAsync_33__Fun(_gthis, __hx_tce_error, __hx_tcs, __hx_tce_close), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.GatesController_onInitializeAsync_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
				// A throw while creation is being started is unwrapped from HaxeException to its
				// payload and goes to the error function, the same path an asynchronous failure
				// takes.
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
		
		
		public virtual void closeGates()
		{
			// Resetting first gives each call a fresh result for callers that wait on get_result.
			this.resetResultSource();
			if ( ! (this._gatesShown) )
			{
				this._gatesShown = true;
				// The popup is shown under the dispose token, which ties it to the controller's
				// lifetime.
				this.viewContext.show<global::Unit>(this._presenter.popup, this.get_disposeToken(), default(global::sydenor.common.ui.IShowingBehavior), new global::haxe.lang.Null<bool>(false, true));
			}
			
			// The handler is attached before the animation starts, so an immediate entry into the
			// close state is still caught; onGatesClosed removes it again.
			this._presenter.getTransition().StateMachine.FindStateById("close").Entered += new global::System.Action(this.onGatesClosed);
			this._presenter.showCloseGateAnimation();
		}
		
		
		public virtual void openGates()
		{
			this.resetResultSource();
			if ( ! (this._gatesShown) )
			{
				// No gates are on screen, so the result completes at once, with no animation and
				// no handler attached.
				this.complete(global::Unit.NOTHING);
				return;
			}
			
			// As in closeGates, the handler is attached before the animation starts and removes
			// itself in onGatesOpened.
			this._presenter.getTransition().StateMachine.FindStateById("open").Entered += new global::System.Action(this.onGatesOpened);
			this._presenter.showOpenGateAnimation();
		}
		
		
		public virtual void onGatesClosed()
		{
			// A new delegate over the same method detaches the one that was added, because C#
			// delegate equality compares target and method.
			this._presenter.getTransition().StateMachine.FindStateById("close").Entered -= new global::System.Action(this.onGatesClosed);
			this.complete(global::Unit.NOTHING);
		}
		
		
		/// <summary>
		/// The gates are open: they come off the screen.
		/// </summary>
		public virtual void onGatesOpened()
		{
			this._presenter.getTransition().StateMachine.FindStateById("open").Entered -= new global::System.Action(this.onGatesOpened);
			// The flag is cleared before the popup closes, so a later closeGates shows it again.
			this._gatesShown = false;
			this._presenter.popup.doClose(global::Unit.NOTHING);
			this.complete(global::Unit.NOTHING);
		}
		
		
		public override void onDispose()
		{
			// The presenter is null when initialization never finished, and disposal is then
			// skipped.
			if (( this._presenter != null ))
			{
				((global::Evtero.Components.GameComponent) (this._presenter.popup) ).Dispose();
			}
			
		}
		
		
	}
}
