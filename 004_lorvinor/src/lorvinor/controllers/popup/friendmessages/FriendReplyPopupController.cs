/*
 * Controller for the friend reply popup. onInitialize builds the presenter and subscribes
 * onAcceptRequestSound to its kissMomonetOccured signal. setup stores the sounds and passes the
 * names, pictures and showTime to the presenter. onStart plays the appear sound, shows the popup
 * and starts its timer. onPopupClosed plays the disappear sound and completes. onDispose
 * unsubscribes before it disposes the presenter.
 */
namespace lorvinor.controllers.popup.friendmessages
{
	/// <summary>
	/// At the table: a player accepted the player's friendship. The reply popup shows both pictures
	/// and the friend's name with the social center's sounds until its time is up or it is closed
	/// (close); it ends with Ignore, as the friendship is already made.
	/// </summary>
	public class FriendReplyPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.presenters.popup.friendmessages.FriendResponseType>, global::lorvinor.controllers.popup.friendmessages.IFriendPopupController, global::hxautofac.IInjectable
	{
		public FriendReplyPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory)
		{
			this._presenterFactory = presenterFactory;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter _presenter;

		/// <summary>
		/// May be null: each sound call is skipped when setup gave no sounds.
		/// </summary>
		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter _sounds;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_Unit_heat_views_ext_social_SceneFriendRequestReplayView_pf_presenters_popup_friendmessages_FriendReplyPopupPresenter(typeof(global::lorvinor.presenters.popup.friendmessages.FriendReplyPopupPresenter));
			this._presenter.kissMomonetOccured.@add(new global::haxe.lang.Closure(this, "onAcceptRequestSound", 1536148263));
		}

		public virtual void setup(global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter sounds, string playerName, string playerImageUrl, string userImageUrl, global::haxe.lang.Null<double> showTime)
		{
			this._sounds = sounds;
			this._presenter.setData(playerName, playerImageUrl, userImageUrl, showTime);
		}

		public override void onStart()
		{
			if (this._sounds != null)
			{
				this._sounds.playSndFriendshipApprovedAppears();
			}
			// show gets a GenericShowingBehavior with flags set to 0 instead of the default
			// behaviour, together with false as the last argument.
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			this.viewContext.show<global::Unit>(this._presenter.popup, this.get_stopToken(), behavior, new global::haxe.lang.Null<bool>(false, true)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
			// The timer starts only after show was called, so the countdown begins with the popup
			// already handed to viewContext.
			this._presenter.startShowTimer();
		}

		public virtual void onAcceptRequestSound()
		{
			if (this._sounds != null)
			{
				this._sounds.playSndAccepRequest();
			}
		}

		public virtual void onPopupClosed(object task)
		{
			if (this._sounds != null)
			{
				this._sounds.playSndFriendshipApprovedDisappears();
			}
			// The task is not read: every close completes with Ignore.
			this.complete(global::lorvinor.presenters.popup.friendmessages.FriendResponseType.Ignore);
		}

		public virtual void close()
		{
			// Completion is left to onPopupClosed, which runs when the show task ends.
			this._presenter.forceClose();
		}

		public override void onDispose()
		{
			// Matches the subscription made in onInitialize and runs before the presenter is
			// disposed.
			this._presenter.kissMomonetOccured.@remove(new global::haxe.lang.Closure(this, "onAcceptRequestSound", 1536148263));
			this._presenter.Dispose();
		}
	}
}
