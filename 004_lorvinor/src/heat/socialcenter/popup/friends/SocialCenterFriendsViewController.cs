/*
 * loadData starts a chain that always ends in one call to onDataReady. A guest goes there at once;
 * otherwise the chain is getFriends, then getOnlineFriends, then onDataReady. onDataReady picks
 * and builds the tab presenter, emits dataLoaded and completes the _loading task that the popup
 * waits on. showView and closeView move that presenter's view in and out of the parent set by
 * applyToViewParent. While started, the controller listens for four event names on the shared
 * dispatcher. Approve, decline and unfriend each tell the social service, update the social data
 * provider and then remove the row, with refreshList running once the row is gone.
 */
namespace heat.socialcenter.popup.friends
{
	/// <summary>
	/// The social center's friends tab. Its data: the player's friends from the social service
	/// (kept in the social data), the friendship requests the player received and the friends
	/// playing now at the tables the player can join (availableTables). A guest sees the tab that
	/// asks to connect; a player with none of these the tab that leads to inviting friends. On the
	/// list: joining a playing friend's table (joinTableClicked with the game), approving or
	/// declining a request, and unfriending a friend once confirmed.
	/// </summary>
	public class SocialCenterFriendsViewController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::lorvinor.controllers.popup.social.ISocialCenterUIController, global::hxautofac.IInjectable
	{
		public SocialCenterFriendsViewController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator socialServiceCommunicator, global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator inviteFriendsService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			this._presenterFactory = presenterFactory;
			this._controllerFactory = controllerFactory;
			this._socialDataProvider = socialDataProvider;
			this._socialServiceCommunicator = socialServiceCommunicator;
			this._inviteFriendsService = inviteFriendsService;
			this._userDataProvider = userDataProvider;
			this._eventDispatcher = eventDispatcher;
			// The signals exist from construction, so the popup can subscribe before the
			// controller starts.
			this.viewClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.viewReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.dataLoaded = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.joinTableClicked = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.inviteClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			// Starts empty, so a guest, who never loads online friends, can still reach
			// createTabPresenter with a valid list.
			this._onlineFriends = new global::Array<object>();
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;

		public global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator _socialServiceCommunicator;

		public global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator _inviteFriendsService;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.events.EventDispatcher _eventDispatcher;

		public global::momo.signals.SignalBase0 viewClosed;

		public global::momo.signals.SignalBase0 viewReady;

		public global::momo.signals.SignalBase0 dataLoaded;

		/// <summary>
		/// The game id of the table a playing friend is at, when the player wants to join it.
		/// </summary>
		public global::momo.signals.SignalBase1<object> joinTableClicked;

		public global::momo.signals.SignalBase0 inviteClicked;

		/// <summary>
		/// The tables the player may join: the online friends asked for are those at them.
		/// </summary>
		public global::Array<object> availableTables;

		/// <summary>
		/// Given to the list presenter in createTabPresenter, so it must be set before loading
		/// ends.
		/// </summary>
		public global::Evtero.Scene.V3.Widgets.ProgressBarNode progressBar;

		/// <summary>
		/// Null until applyToViewParent runs. showView and closeView both use it.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode _viewParent;

		/// <summary>
		/// Holds whichever presenter was chosen. _friendsPresenter is set only for the list, so row
		/// removal and refreshing do nothing for the guest or empty presenters.
		/// </summary>
		public global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object> _tabPresenter;

		public global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter _friendsPresenter;

		public global::Array<object> _onlineFriends;

		/// <summary>
		/// Replaced on every loadData call. The chain completes whichever source is current when it
		/// ends.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> _loading;

		/// <summary>
		/// The friend waiting for confirmation, read again in onUnfriendConfirmed.
		/// </summary>
		public global::lorvinor.models.social.friends.FriendModel _unfriended;

		public global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupController _unfriendConfirmation;

		public virtual global::momo.signals.SignalBase0 get_viewClosed()
		{
			return this.viewClosed;
		}

		public virtual global::momo.signals.SignalBase0 get_viewReady()
		{
			return this.viewReady;
		}

		public virtual global::momo.signals.SignalBase0 get_dataLoaded()
		{
			return this.dataLoaded;
		}

		public override void onStart()
		{
			// Listeners live only between onStart and onStop. onStop passes the same names and
			// handlers to removeListener.
			this._eventDispatcher.addListener("SOCIAL_CENTER_JOIN_TABLE_CLICKED", new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
			this._eventDispatcher.addListener("SOCIAL_CENTER_FRIENDSHIP_APPROVE_CLICKED", new global::haxe.lang.Closure(this, "onApprove", 701828590));
			this._eventDispatcher.addListener("SOCIAL_CENTER_FRIENDSHIP_DECLINE_CLICKED", new global::haxe.lang.Closure(this, "onDecline", 1081545559));
			this._eventDispatcher.addListener("SOCIAL_CENTER_UNFRIEND_CLICKED", new global::haxe.lang.Closure(this, "onUnfriend", 298278326));
		}

		public override void onStop()
		{
			this._eventDispatcher.removeListener("SOCIAL_CENTER_JOIN_TABLE_CLICKED", new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
			this._eventDispatcher.removeListener("SOCIAL_CENTER_FRIENDSHIP_APPROVE_CLICKED", new global::haxe.lang.Closure(this, "onApprove", 701828590));
			this._eventDispatcher.removeListener("SOCIAL_CENTER_FRIENDSHIP_DECLINE_CLICKED", new global::haxe.lang.Closure(this, "onDecline", 1081545559));
			this._eventDispatcher.removeListener("SOCIAL_CENTER_UNFRIEND_CLICKED", new global::haxe.lang.Closure(this, "onUnfriend", 298278326));
		}

		public virtual void applyToViewParent(global::Evtero.Scene.V3.ContainerNode containerNode)
		{
			this._viewParent = containerNode;
		}

		/// <summary>
		/// The friends, then the friends playing now; the tab to show is chosen from them.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> loadData()
		{
			this._loading = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			// A guest triggers no service calls. onDataReady runs synchronously, so the returned
			// task is already complete.
			if (this._userDataProvider.get_isGuestUser())
			{
				this.onDataReady();
			}
			else
			{
				// Tied to the stop token. A call cancelled that way takes the error branch in
				// onFriendsLoaded.
				this._socialServiceCommunicator.getFriends(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onFriendsLoaded", 145246619), null, null);
			}
			return this._loading.task;
		}

		public virtual void onFriendsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Only index 0 carries the response read below. Any other outcome, a fault or a
			// cancellation fails the load with the friends error text, and the popup then shows
			// its stub.
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				this._loading.trySetError(global::lorvinor.text.generated.LocalizedText_en.socialFriendsTabErrorMessage);
				return;
			}
			global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO response = (global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO) task.get_result().@value.@params[0];
			// Null users are stored as an empty array, so getFriendModels can always loop over
			// them.
			this._socialDataProvider.setFriends(( response.users != null ) ? response.users : new global::Array<object>());
			this._inviteFriendsService.getOnlineFriends(this.availableTables).continueWith<object>(new global::haxe.lang.Closure(this, "onOnlineFriendsLoaded", 196887496), null, null);
		}

		/// <summary>
		/// Without the friends playing now the tab still shows the others.
		/// </summary>
		public virtual void onOnlineFriendsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Reset on every load, so a second load does not duplicate rows.
			this._onlineFriends = new global::Array<object>();
			// A failure here does not fail the tab. The list shows friends and requests without
			// online friends.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				global::Array<object> online = ((global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO) task.get_result().@value.@params[0]).result;
				// A null result list adds no rows.
				for (int i = 0; online != null && i < online.length; i++)
				{
					global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO dto = (global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO) online[i];
					// The row id is the user id as a string, and the UserId gets no second id
					// (null), unlike friends and requests.
					global::lorvinor.models.social.friends.OnlineFriendModel friend = new global::lorvinor.models.social.friends.OnlineFriendModel(dto.displayName, dto.imageUrl, global::Std.@string(dto.userId));
					friend.userId = new global::lorvinor.models.UserId(dto.userId, null);
					friend.gameId = dto.gameId;
					friend.tableName = dto.tableName;
					friend.smallBlind = dto.smallBlind;
					friend.bigBlind = dto.bigBlind;
					this._onlineFriends.push(friend);
				}
			}
			this.onDataReady();
		}

		public virtual void onDataReady()
		{
			// The presenter is built before completion, so when the popup calls showView after the
			// load, _tabPresenter is set.
			this.createTabPresenter();
			this.dataLoaded.emit();
			// trySetResult has no effect if the task was already completed.
			this._loading.trySetResult(global::Unit.NOTHING);
		}

		public virtual void createTabPresenter()
		{
			global::Array<object> friends = this.getFriendModels();
			global::Array<object> requests = this.getRequestModels();
			// Guest is checked first, so a guest never sees the list even if there are requests.
			if (this._userDataProvider.get_isGuestUser())
			{
				global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter guest = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsGuestPresenter(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsGuestPresenter));
				// The connect button emits inviteClicked, which the popup turns into the invites
				// tab.
				guest.connectClicked.@add(new global::haxe.lang.Closure(this.inviteClicked, "emit", 1125490259));
				this._tabPresenter = guest;
			}
			else if (friends.length == 0 && requests.length == 0 && this._onlineFriends.length == 0)
			{
				global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter connected = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsFacebookConnectedPresenter(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsFacebookConnectedPresenter));
				connected.connectClicked.@add(new global::haxe.lang.Closure(this.inviteClicked, "emit", 1125490259));
				this._tabPresenter = connected;
			}
			else
			{
				this._friendsPresenter = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_friends_presenters_SocialCenterFriendsPresenter(typeof(global::heat.socialcenter.popup.friends.presenters.SocialCenterFriendsPresenter));
				this._friendsPresenter.setProgress(this.progressBar);
				this._friendsPresenter.setupData(this._onlineFriends, friends, requests, false);
				this._tabPresenter = this._friendsPresenter;
			}
			// The chosen presenter's viewReady is forwarded as this controller's viewReady.
			this._tabPresenter.viewReady.@add(new global::haxe.lang.Closure(this.viewReady, "emit", 1125490259));
		}

		/// <summary>
		/// The friends (UserResult) as the list's rows.
		/// </summary>
		public virtual global::Array<object> getFriendModels()
		{
			// Reads the provider each time, so the rows reflect approvals and unfriends already
			// applied.
			global::Array<object> users = this._socialDataProvider.getFriends();
			global::Array<object> models = new global::Array<object>();
			for (int i = 0; i < users.length; i++)
			{
				global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult user = (global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult) users[i];
				// The row id is the user id as a string. The UserId keeps both the user id and the
				// social-network id.
				global::lorvinor.models.social.friends.FriendModel friend = new global::lorvinor.models.social.friends.FriendModel(user.userName, user.userImage, global::Std.@string(user.userId), user.isSnFriend());
				friend.userId = new global::lorvinor.models.UserId(user.userId, user.userSnId);
				models.push(friend);
			}
			return models;
		}

		public virtual global::Array<object> getRequestModels()
		{
			// Incoming invites are the requests. Each becomes a row that can be approved or
			// declined.
			global::Array<object> users = this._socialDataProvider.getIncomingInvites();
			global::Array<object> models = new global::Array<object>();
			for (int i = 0; i < users.length; i++)
			{
				global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult user = (global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult) users[i];
				global::lorvinor.models.social.friends.FriendshipRequestModel request = new global::lorvinor.models.social.friends.FriendshipRequestModel(user.userName, user.userImage, global::Std.@string(user.userId));
				request.userId = new global::lorvinor.models.UserId(user.userId, user.userSnId);
				models.push(request);
			}
			return models;
		}

		public virtual void showView()
		{
			this._viewParent.AddChild(this._tabPresenter.view);
			// popup_PopupShow is looked up by name at run time on whichever view the chosen
			// presenter has.
			global::haxe.lang.Runtime.callField(this._tabPresenter.typedView, "popup_PopupShow", 1248126486, null);
			// Only the list presenter gets the extra show call.
			if (this._friendsPresenter != null)
			{
				this._friendsPresenter.show();
			}
		}

		public virtual void closeView()
		{
			this._tabPresenter.closeView();
			// Remove mode leaves the view to _tabPresenter, which onDispose disposes.
			this._viewParent.RemoveChild(this._tabPresenter.view, global::Evtero.Components.ComponentRemoveMode.Remove);
			this.viewClosed.emit();
		}

		public virtual void onJoinTable(global::lorvinor.models.social.friends.OnlineFriendModel friend)
		{
			// The string gameId is parsed to a number with Std.parseFloat, so text that is not a
			// number yields NaN.
			this.joinTableClicked.emit(global::Std.parseFloat(friend.gameId));
		}

		public virtual void onApprove(global::lorvinor.models.social.friends.FriendshipRequestModel request)
		{
			// The service is told first and the local data changes at once. The list is rebuilt
			// from local data without waiting for the service.
			this._socialServiceCommunicator.confirmFriend(request.userId.id);
			this._socialDataProvider.addFriend(request.id, request.displayName);
			this._socialDataProvider.removeIncomingInvite(request.id);
			// isLastInGroup is computed after the removal: approving the only request leaves 0, so
			// it is true.
			this.removeRow(request.id, this.getRequestModels().length == 0);
		}

		public virtual void onDecline(global::lorvinor.models.social.friends.FriendshipRequestModel request)
		{
			this._socialServiceCommunicator.declineFriend(request.userId.id);
			this._socialDataProvider.removeIncomingInvite(request.id);
			this.removeRow(request.id, this.getRequestModels().length == 0);
		}

		/// <summary>
		/// A friend leaves the player's friends once the player confirmed it.
		/// </summary>
		public virtual void onUnfriend(global::lorvinor.models.social.friends.FriendModel friend)
		{
			this._unfriended = friend;
			this._unfriendConfirmation = this._controllerFactory.createEx<global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupController>(typeof(global::heat.socialcenter.popup.unfriendconfirmation.UnfrienConfirmationPopupController), null).withContext(this.viewContext).build();
			this.addController(this._unfriendConfirmation);
			// Completion of the confirmation popup's result task runs onUnfriendConfirmed.
			this._unfriendConfirmation.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onUnfriendConfirmed", 692342985), null, null);
		}

		public virtual void onUnfriendConfirmed(global::hxasync.Task<global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult> task)
		{
			// The confirmation controller is removed and disposed whatever the answer was.
			this.removeController(this._unfriendConfirmation);
			this._unfriendConfirmation.Dispose();
			// A cancelled or faulted task, or any answer other than Unfriend, keeps the friend.
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value != global::heat.socialcenter.popup.unfriendconfirmation.UnfriendConfirmationResult.Unfriend)
			{
				return;
			}
			this._socialServiceCommunicator.removeFriend(this._unfriended.userId.id);
			this._socialDataProvider.removeFriend(this._unfriended.id);
			// Last in group means no friends remain in the provider after the removal.
			this.removeRow(this._unfriended.id, this._socialDataProvider.getFriends().length == 0);
		}

		/// <summary>
		/// The row leaves the list with its animation, then the list shows the data as it is now.
		/// </summary>
		public virtual void removeRow(string playerId, bool isLastInGroup)
		{
			// Without the list presenter nothing happens, and refreshList is not called either.
			if (this._friendsPresenter != null)
			{
				this._friendsPresenter.removePlayer(playerId, new global::haxe.lang.Closure(this, "refreshList", 1011788761), isLastInGroup);
			}
		}

		public virtual void refreshList()
		{
			// Friends and requests come fresh from the provider, while the online rows stay as
			// they were loaded.
			this._friendsPresenter.setupData(this._onlineFriends, this.getFriendModels(), this.getRequestModels(), false);
		}

		public override void onDispose()
		{
			// Null when loading never reached onDataReady, so nothing is disposed then.
			if (this._tabPresenter != null)
			{
				this._tabPresenter.Dispose();
			}
		}
	}
}
