/*
 * Runs the unfriend question as a controller that ends with a result. onInitialize builds the
 * popup presenter through the factory, onStart shows its popup tied to the controller's stop
 * token, and onPopupClosed turns the outcome into the controller's result. onDispose disposes the
 * presenter, which removes its button handlers.
 */
namespace heat.socialcenter.popup.unfriendconfirmation
{
	/// <summary>
	/// Asks the player to confirm removing a friend; ends with Unfriend or Closed.
	/// </summary>
	public class UnfrienConfirmationPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult>, global::hxautofac.IInjectable
	{
		public UnfrienConfirmationPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_heat_socialcenter_popup_unfriendconfirmation_UnfriendConfirmationResult_heat_views_ext_social_ScenePopupUnfriendView_heat_socialcenter_popup_unfriendconfirmation_UnfrienConfirmationPopupPresenter(typeof(global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupPresenter));
		}

		public override void onStart()
		{
			// The continuation runs however the show ends, whether completed, faulted or
			// cancelled, so onPopupClosed always completes the controller.
			this.viewContext.show<global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult>> task)
		{
			// Only a completed show yields the popup's own answer; a fault, a cancellation or an
			// incomplete result all become Closed, so a failure is never read as Unfriend.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult.Closed);
		}

		public override void onDispose()
		{
			this._presenter.Dispose();
		}
	}
}
