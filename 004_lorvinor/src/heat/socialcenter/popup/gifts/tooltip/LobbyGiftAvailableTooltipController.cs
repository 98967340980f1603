/*
 * Drives one showing of the tooltip. onInitialize builds its popup presenter; onStart writes the
 * gift count and shows the popup through the view context; onPopupClosed turns the outcome of the
 * show task into this controller's result. All steps share _presenter, so onInitialize must run
 * before onStart, hideTooltip and onDispose.
 */
namespace heat.socialcenter.popup.gifts.tooltip
{
	/// <summary>
	/// Shows the lobby's tooltip of the gifts waiting for the player and ends with how it was left:
	/// OPEN_GIFTS when the player tapped it, CLOSED otherwise. hideTooltip hides it early.
	/// </summary>
	public class LobbyGiftAvailableTooltipController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult>, global::hxautofac.IInjectable
	{
		public LobbyGiftAvailableTooltipController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider)
		{
			this._presenterFactory = presenterFactory;
			this._socialDataProvider = socialDataProvider;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;

		public global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_heat_socialcenter_popup_gifts_tooltip_LobbyGiftAvailableTooltipControllerResult_heat_views_lobby_notifications_SceneGiftWaitingTooltipView_heat_socialcenter_popup_gifts_tooltip_LobbyGiftAvailableTooltipPresenter(typeof(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipPresenter));
		}

		public override void onStart()
		{
			// The count is read once, at start; gifts arriving while the tooltip is up do not
			// change the text.
			this._presenter.setupGiftsCount(this._socialDataProvider.getGiftsCount());
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			// onPopupClosed runs when the show task ends for any reason: a close, a fault, or a
			// cancellation through the stop token.
			this.viewContext.show<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult>(this._presenter.popup, this.get_stopToken(), behavior, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult>> task)
		{
			// Only a completed operation result carries the presenter's choice. A faulted or
			// cancelled task, or an uncompleted result, falls through to CLOSED, so every path
			// completes the controller with some result.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(global::heat.socialcenter.popup.gifts.tooltip.LobbyGiftAvailableTooltipControllerResult.CLOSED);
		}

		public virtual void hideTooltip()
		{
			// Goes through the presenter's closeWith: it ends the popup with CLOSED, and it does
			// nothing if a close already happened.
			this._presenter.hide();
		}

		public override void onDispose()
		{
			this._presenter.dispose();
		}
	}
}
