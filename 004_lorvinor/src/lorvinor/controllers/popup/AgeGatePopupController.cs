/*
 * Initialization builds the age gate presenter asynchronously and stores it. onStart hooks
 * onPlayClicked and shows the popup, onStop unhooks it, and onDispose frees presenter and popup.
 * onInitializeAsync spells out an await as hxasync continuations: a completion source whose task
 * is returned at once, a close function over it, an error function over the close function, and a
 * chain of steps.
 */
namespace lorvinor.controllers.popup
{
	/// <summary>
	/// Asks the player's age before the game goes on: play, once the wheel has moved, closes the
	/// popup and ends the controller. Back does not close it.
	/// </summary>
	public class AgeGatePopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public AgeGatePopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}
		
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Null until onInitializeAsync finishes; onStart reads it, so onStart must not run before
		/// the returned task completes.
		/// </summary>
		public global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter _popupPresenter;
		
		public override global::hxasync.Task<global::Unit> onInitializeAsync(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.controllers.popup.AgeGatePopupController _gthis = this;
			global::hxasync.TaskCompletionSource<global::Unit> __hx_tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function __hx_tce_close = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.AgeGatePopupController_onInitializeAsync_546__Fun(__hx_tcs)) );
			global::haxe.lang.Function __hx_tce_error = ((global::haxe.lang.Function) (new global::lorvinor.controllers.popup.AgeGatePopupController_onInitializeAsync_366__Fun(__hx_tce_close)) );
			try
			{
				// Takes the initialization's token, not the stop token, so cancelling
				// initialization cancels presenter creation.
				global::hxasync.Task<global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter> __hx_async_onInitializeAsync = this._presenterFactory.createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter(typeof(global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter), cancellationToken).getAwaiter();
				// _33__Fun gets the controller, the error function, the source and the close
				// function; _39__Fun only reports a throw from that step.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.presenters.popup.agegate.AgeGatePopupPresenter>(__hx_async_onInitializeAsync).continueWith<object>(new global::lorvinor.controllers.popup.AgeGatePopupController_onInitializeAsync_33__Fun(_gthis, __hx_tce_error, __hx_tcs, __hx_tce_close), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.controllers.popup.AgeGatePopupController_onInitializeAsync_39__Fun(__hx_tce_error), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception __hx_e)
			{
				global::haxe.lang.Exceptions.exception = __hx_e;
				object exc = ((object) (__hx_e) );
				// A HaxeException is unwrapped to the value it carries, so the error function sees
				// what the Haxe code threw.
				if (( exc is global::haxe.lang.HaxeException ))
				{
					exc = ((global::haxe.lang.HaxeException) (__hx_e) ).obj;
				}
				
				// A synchronous throw, such as one from the presenter factory, takes the same
				// error route as a failed task.
				__hx_tce_error.__hx_invoke1_o(((double) (0) ), exc);
			}
			
			// Returned before presenter creation has finished; after a successful completion,
			// _popupPresenter is set.
			return __hx_tcs.task;
		}
		
		
		/// <summary>
		/// Shows the popup; the controller ends when the popup was closed with an accepted age.
		/// </summary>
		public override void onStart()
		{
			// Added with add, not addOnce, so it stays hooked until onStop removes it.
			this._popupPresenter.playClicked.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onPlayClicked", 561116212)) ));
			// Tied to the stop token; the continuation onStart_61__Fun gets the controller.
			this.viewContext.show<global::Unit>(this._popupPresenter.popup, this.get_stopToken(), default(global::sydenor.common.ui.IShowingBehavior), default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::lorvinor.controllers.popup.AgeGatePopupController_onStart_61__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		public virtual void onPlayClicked(int age)
		{
			// Nothing the game has names an age it refuses (its texts name no minimum, its config
			// no limit), so every age is taken.
			this._popupPresenter.popup.doClose(global::Unit.NOTHING);
		}
		
		
		public override void onStop()
		{
			// A new Closure over this object and the same method matches the one added in onStart.
			this._popupPresenter.playClicked.remove(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onPlayClicked", 561116212)) ));
		}
		
		
		public override void onDispose()
		{
			// Still null when presenter creation failed or was cancelled, so there is nothing to
			// free.
			if (( this._popupPresenter != null ))
			{
				this._popupPresenter.Dispose();
				((global::Evtero.Components.GameComponent) (this._popupPresenter.popup) ).Dispose();
			}
			
		}
		
		
	}
}
