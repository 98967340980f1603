/*
 * Drives one showing of the online-friend notice. onInitialize builds the popup presenter,
 * setupData passes the friend to it, onStart shows it, and onPopupClosed turns the outcome of the
 * show task into this controller's result. setupData must come after onInitialize and before
 * onStart, or the presenter has no friend to show or to join.
 */
namespace heat.socialcenter.popup.onlinefriend
{
	/// <summary>
	/// Shows the lobby's notice of a friend playing now and ends with how it was left: Closed, or
	/// JoinTable with the friend whose table the player wants to join. hideTooltip hides it early.
	/// </summary>
	public class OnlineFriendMessageController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType>, global::hxautofac.IInjectable
	{
		public OnlineFriendMessageController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter _presenter;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_heat_socialcenter_popup_onlinefriend_OnlineFriendMessageResultType_heat_views_ext_social_SceneFriendLiveView_heat_socialcenter_popup_onlinefriend_OnlineFriendMessagePresenter(typeof(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter));
		}

		/// <summary>
		/// Forwards straight to the presenter, which needs _presenter from onInitialize.
		/// </summary>
		public virtual void setupData(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO friend)
		{
			this._presenter.setupData(friend);
		}

		public override void onStart()
		{
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			// onPopupClosed runs when the show task ends, whether it closed, faulted or was
			// cancelled through the stop token.
			this.viewContext.show<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType>(this._presenter.popup, this.get_stopToken(), behavior, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType>> task)
		{
			// Only a completed result carries the presenter's value, which may be JoinTable with
			// the friend. Every other ending completes with Closed.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType.Closed);
		}

		public virtual void hideTooltip()
		{
			// Ends the notice through the presenter's closeWith with Closed, unless it is already
			// closing.
			this._presenter.hide();
		}

		public override void onDispose()
		{
			this._presenter.dispose();
		}
	}
}
