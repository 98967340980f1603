/*
 * Runs the table's friend-invite panel. onInitialize builds the presenter and listens to its
 * invite and close signals. onStart shows the popup once, and then showView and hideView open and
 * hide its panel, with _shown keeping the two in step. Opening requests the friends online now and
 * fills the rows when they arrive; inviting sends the picked friends' ids with the game id and
 * hides the panel without waiting for the reply. socialSounds is optional, and every sound call
 * checks it for null.
 */
namespace heat.socialcenter.popup.tableinvite
{
	/// <summary>
	/// The table's panel inviting online friends to the player's game (gameIdGetter gives it):
	/// showView opens it with the friends online now; the friends picked are invited and the panel
	/// hides; hideView (a touch outside it, or its close button) hides it.
	/// </summary>
	public class TableInvitePopupController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public TableInvitePopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator inviteFriendsService, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._presenterFactory = presenterFactory;
			this._inviteFriendsService = inviteFriendsService;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator _inviteFriendsService;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::heat.socialcenter.popup.tableinvite.TableInvitePopupPresenter _presenter;

		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter socialSounds;

		/// <summary>
		/// Gives the id of the player's game.
		/// </summary>
		public global::haxe.lang.Function gameIdGetter;

		/// <summary>
		/// Makes showView and hideView act only on a real change, so sounds and panel animations
		/// are not repeated.
		/// </summary>
		public bool _shown;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_Unit_heat_views_ext_social_SceneInviteTableView_heat_socialcenter_popup_tableinvite_TableInvitePopupPresenter(typeof(global::heat.socialcenter.popup.tableinvite.TableInvitePopupPresenter));
			this._presenter.inviteClicked.@add(new global::haxe.lang.Closure(this, "onInvite", 2139678792));
			this._presenter.closeClicked.@add(new global::haxe.lang.Closure(this, "hideView", 656219207));
		}

		/// <summary>
		/// The panel stays on the table's view, empty until showView opens it.
		/// </summary>
		public override void onStart()
		{
			global::sydenor.common.ui.viewcontext.GenericShowingBehavior behavior = new global::sydenor.common.ui.viewcontext.GenericShowingBehavior(null);
			behavior.flags = 0;
			// The show task gets no continuation: the popup stays up, empty, until the stop token
			// ends it.
			this.viewContext.show<global::Unit>(this._presenter.popup, this.get_stopToken(), behavior, new global::haxe.lang.Null<bool>(false, true));
		}

		public virtual global::Evtero.Scene.V3.ContainerNode getAllowedView()
		{
			return this._presenter.getAllowedView();
		}

		public virtual void showView()
		{
			if (this._shown)
			{
				return;
			}
			this._shown = true;
			if (this.socialSounds != null)
			{
				this.socialSounds.playSndInviteToTableAppears();
			}
			// The rows are cleared first, so friends from an earlier opening do not show while the
			// new request is pending.
			this._presenter.setupFriends(new global::Array<object>());
			this._presenter.showPanel();
			this._inviteFriendsService.getOnlineFriends(null).continueWith<object>(new global::haxe.lang.Closure(this, "onOnlineFriendsLoaded", 196887496), null, null);
		}

		/// <summary>
		/// The friends online now, as the panel's rows.
		/// </summary>
		public virtual void onOnlineFriendsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// A result index of 0 means success. A fault, a cancellation or any other index is
			// logged, and the panel keeps the empty list set in showView.
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				// An error object is passed only for a faulted task; a cancellation or a failed
				// result logs without one.
				global::lorvinor.log.PFLog.e("Online friends not available", task.get_isFaulted() ? task.get_error() : null, null);
				return;
			}
			// The friends list is the first result parameter, cast to OnlineFriendsDTO.
			global::Array<object> onlineFriends = ((global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO) task.get_result().@value.@params[0]).result;
			global::Array<object> friends = new global::Array<object>();
			for (int i = 0; i < onlineFriends.length; i++)
			{
				global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO dto = (global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO) onlineFriends[i];
				// The numeric user id becomes the model's string id; this is the value onInvite
				// later sends as a receiver.
				global::lorvinor.models.social.friends.OnlineFriendModel friend = new global::lorvinor.models.social.friends.OnlineFriendModel(dto.displayName, dto.imageUrl, global::Std.@string(dto.userId));
				friend.gameId = dto.gameId;
				friend.tableName = dto.tableName;
				friend.smallBlind = dto.smallBlind;
				friend.bigBlind = dto.bigBlind;
				friends.push(friend);
			}
			// Rows are set even if the panel was hidden while the request was pending, since
			// nothing here checks _shown.
			this._presenter.setupFriends(friends);
		}

		/// <summary>
		/// The friends picked are invited to the player's game, under the player's external id.
		/// </summary>
		public virtual void onInvite(global::Array<object> friends)
		{
			global::Array<object> receivers = new global::Array<object>();
			for (int i = 0; i < friends.length; i++)
			{
				// Only the friends' ids are sent, in the order they were picked.
				receivers.push(((global::lorvinor.models.social.friends.OnlineFriendModel) friends[i]).id);
			}
			string gameId = global::Std.@string(global::haxe.lang.Runtime.toDouble(this.gameIdGetter.__hx_invoke0_o()));
			this._inviteFriendsService.inviteFriendsToTable(gameId, this._userDataProvider.get_complexUserId().externalId, receivers).continueWith<object>(new global::haxe.lang.Closure(this, "onInvitationSent", 2127875472), null, null);
			// The panel hides as soon as the request is sent; success or failure is handled later
			// in onInvitationSent.
			this.hideView();
		}

		public virtual void onInvitationSent(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Success, a result index of 0, only plays the sent sound. Any other outcome is
			// logged, with the error only when the task faulted.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				if (this.socialSounds != null)
				{
					this.socialSounds.playSndInvitationSent();
				}
				return;
			}
			global::lorvinor.log.PFLog.e("Table invitation not sent", task.get_isFaulted() ? task.get_error() : null, null);
		}

		public virtual void hideView()
		{
			if (!this._shown)
			{
				return;
			}
			this._shown = false;
			if (this.socialSounds != null)
			{
				this.socialSounds.playSndInviteToTableCloses();
			}
			this._presenter.hidePanel();
		}

		public override void onDispose()
		{
			// Stops listening to the two signals subscribed in onInitialize before disposing the
			// presenter.
			this._presenter.inviteClicked.@remove(new global::haxe.lang.Closure(this, "onInvite", 2139678792));
			this._presenter.closeClicked.@remove(new global::haxe.lang.Closure(this, "hideView", 656219207));
			this._presenter.dispose();
		}
	}
}
