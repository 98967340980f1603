/*
 * Controller for the friend request popup. onInitialize builds the presenter, and setup stores the
 * sounds and passes the name and picture. onStart plays the appear sound and shows the popup in
 * viewContext. onPopupClosed plays the disappear sound and maps the outcome to a
 * FriendResponseType. close lets the owner end the popup early through the presenter.
 */
namespace lorvinor.controllers.popup.friendmessages
{
	/// <summary>
	/// At the table: a player asks to be the player's friend. The request popup shows the player's
	/// name and picture with the social center's sounds, and ends with the answer: Approve, Decline,
	/// or Ignore when its time ran out or it was closed (close).
	/// </summary>
	public class FriendRequestPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.friendmessages.FriendResponseType>, global::lorvinor.controllers.popup.friendmessages.IFriendPopupController, global::hxautofac.IInjectable
	{
		public FriendRequestPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter _presenter;

		/// <summary>
		/// May be null: every sound call checks it first.
		/// </summary>
		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter _sounds;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_friendmessages_FriendRequestPopupResult_heat_views_ext_social_SceneFriendRequestView_pf_presenters_popup_friendmessages_FriendRequestPopupPresenter(typeof(global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupPresenter));
		}

		public virtual void setup(global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter sounds, string playerName, string imageUrl)
		{
			this._sounds = sounds;
			this._presenter.setData(playerName, imageUrl);
		}

		public override void onStart()
		{
			if (this._sounds != null)
			{
				this._sounds.playSndFriendRequestAppears();
			}
			// The same flags of 0 and last argument of false are used as for the reply popup, so
			// both friend popups are shown alike.
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			this.viewContext.show<global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult>(this._presenter.popup, this.get_stopToken(), behavior, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.friendmessages.FriendRequestPopupResult>> task)
		{
			// The disappear sound plays for every close, including faults and cancellation, before
			// the result is read.
			if (this._sounds != null)
			{
				this._sounds.playSndFriendRequestDisappears();
			}
			// On a normal, completed result the response field of FriendRequestPopupResult is
			// used. Every other outcome becomes Ignore.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted)
			{
				this.complete(task.get_result().@value.@value.response);
				return;
			}
			this.complete(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Ignore);
		}

		public virtual void close()
		{
			this._presenter.forceClose();
		}

		public override void onDispose()
		{
			this._presenter.Dispose();
		}
	}
}
