namespace lorvinor.invitefriends.controllers
{
	/// <summary>
	/// Invites friends to the game: the invite popup offers sharing the player's invite link
	/// (InviteMethod.Other) and a Facebook app request (InviteMethod.Facebook); its
	/// reward and texts come from the invite settings of the screen it was opened from
	/// (set_callScreen). A share sends the invite text with the player's link through the device;
	/// the Facebook way asks Facebook for the friends to invite. The controller ends when the popup
	/// closed; inviteImmediately shares at once, without the popup. The social center's invite tab
	/// gives its own presenter instead of the popup (setupPresenter); the reward loaded is told
	/// to the social center (INVITE_REWARD_CHANGED).
	/// </summary>
	public class InviteFriendsController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::hxautofac.IInjectable
	{
		public InviteFriendsController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator communicator, global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestService appRequestService, global::lorvinor.logic.moreinviteoption.ITextCommunicatorLogic textCommunicatorLogic, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			this._presenterFactory = presenterFactory;
			this._communicator = communicator;
			this._appRequestService = appRequestService;
			this._textCommunicatorLogic = textCommunicatorLogic;
			this._eventDispatcher = eventDispatcher;
			this._callScreen = "lobby";
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator _communicator;

		public global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkAppRequestService _appRequestService;

		public global::lorvinor.logic.moreinviteoption.ITextCommunicatorLogic _textCommunicatorLogic;

		public global::lorvinor.events.IEventDispatcher _eventDispatcher;

		public global::lorvinor.invitefriends.presenters.IInvitesFriendsPresenter _presenter;

		public global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter _popupPresenter;

		public global::momo.signals.SignalBase2<object, object> _inviteMethodClicked;

		public string _callScreen;

		public global::Array<object> _inviteMethods;

		public global::lorvinor.invitefriends.communication.dto.response.InviteFriendsSettingsResponseDTO _settings;

		public global::lorvinor.invitefriends.InviteMethod _pendingMethod;

		public global::Evtero.Scene.V3.AbstractNode _pendingButton;

		public bool _immediate;

		public virtual string set_callScreen(string callScreen)
		{
			this._callScreen = callScreen;
			return callScreen;
		}

		public override void onInitialize()
		{
			this._popupPresenter = this._presenterFactory.createAndInitializePopup_Unit_heat_views_lobby_popups_inviteFriends_SceneInviteFriendsStartView_pf_invitefriends_presenters_InviteFriendsPopupPresenter(typeof(global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter));
			this.setupPresenter(this._popupPresenter, this._popupPresenter.inviteMethodClicked);
		}

		/// <summary>
		/// The presenter the invite ways are shown on, and its signal of the way chosen.
		/// </summary>
		public virtual void setupPresenter(global::lorvinor.invitefriends.presenters.IInvitesFriendsPresenter presenter, global::momo.signals.SignalBase2<object, object> inviteMethodClicked)
		{
			if (this._inviteMethodClicked != null)
			{
				this._inviteMethodClicked.@remove(new global::haxe.lang.Closure(this, "onInviteMethodClicked", 1142526046));
			}
			this._presenter = presenter;
			this._inviteMethodClicked = inviteMethodClicked;
			this._inviteMethodClicked.@add(new global::haxe.lang.Closure(this, "onInviteMethodClicked", 1142526046));
		}

		/// <summary>
		/// The popup's second button is the Facebook way for every player: Facebook asks a player
		/// who has not signed in with it for the permission the request needs.
		/// </summary>
		public virtual global::Array<object> getInviteMethods()
		{
			return new global::Array<object>(new object[]{global::lorvinor.invitefriends.InviteMethod.Other, global::lorvinor.invitefriends.InviteMethod.Facebook});
		}

		/// <summary>
		/// The popup waits (blocked) for the invite settings: its reward and texts.
		/// </summary>
		public virtual void loadInviteMethodsData()
		{
			this._inviteMethods = this.getInviteMethods();
			this._presenter.setupMethods(this._inviteMethods);
			this._presenter.blockUI();
			this._communicator.getInviteSettings(((global::lorvinor.invitefriends.InviteMethod) this._inviteMethods[0]).getTag(), this._callScreen).continueWith<object>(new global::haxe.lang.Closure(this, "onInviteSettingsLoaded", 544731056), null, null);
		}

		public virtual void onInviteSettingsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataResponseDTO data = (global::lorvinor.invitefriends.communication.dto.response.InviteFriendsDataResponseDTO) task.get_result().@value.@params[0];
				this._settings = data.result.settings;
				string reward = global::lorvinor.utils.TextUtils.amountToString(this._settings.bonusAmount, default(global::haxe.lang.Null<bool>));
				this._presenter.setupReward(reward);
				this._eventDispatcher.dispatchEvent("INVITE_REWARD_CHANGED", reward);
			}
			else
			{
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.getInviteSettingsErrorBody, task.get_isFaulted() ? task.get_error() : null, null);
			}
			this._presenter.enableUI();
		}

		public override void onStart()
		{
			if (this._immediate || this._presenter != this._popupPresenter)
			{
				return;
			}
			this.viewContext.show<global::Unit>(this._popupPresenter.getPopup(), this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
		}

		/// <summary>
		/// The invite link is shared at once, as the popup's share button would, and the controller ends.
		/// </summary>
		public virtual void inviteImmediately()
		{
			this._immediate = true;
			this._inviteMethods = this.getInviteMethods();
			this.invite(global::lorvinor.invitefriends.InviteMethod.Other, null);
		}

		public virtual void onPopupClosed(object task)
		{
			this.complete(global::Unit.NOTHING);
		}

		public virtual void onInviteMethodClicked(global::lorvinor.invitefriends.InviteMethod method, global::Evtero.Scene.V3.AbstractNode button)
		{
			this.invite(method, button);
		}

		public virtual void invite(global::lorvinor.invitefriends.InviteMethod method, global::Evtero.Scene.V3.AbstractNode button)
		{
			this._pendingMethod = method;
			this._pendingButton = button;
			this._presenter.blockUI();
			if (method == global::lorvinor.invitefriends.InviteMethod.Facebook)
			{
				string title = ( this._settings != null ) ? this._settings.facebookTitle : global::lorvinor.text.generated.LocalizedText_en.inviteFriendsMessageTitle;
				string message = ( this._settings != null ) ? this._settings.facebookMessage : global::lorvinor.text.generated.LocalizedText_en.inviteFriendsMessage;
				this._appRequestService.requestUsers(new global::lorvinor.controllers.socialnetwork.apprequest.InviteFriendsRequestSettings(title, message, global::lorvinor.controllers.socialnetwork.apprequest.SocialNetworkRecipientsType.NonPlaying, null), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onInviteSent", 102786496), null, null);
				return;
			}
			this._communicator.getInviteLink(method.getTag(), this._callScreen).continueWith<object>(new global::haxe.lang.Closure(this, "onInviteLinkLoaded", 647111175), null, null);
		}

		/// <summary>
		/// The invite text with the player's link goes out the way chosen.
		/// </summary>
		public virtual void onInviteLinkLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				string link = ((global::lorvinor.invitefriends.communication.dto.response.InviteLinkResponseDTO) task.get_result().@value.@params[0]).result;
				string title = ( this._settings != null ) ? this._settings.emailTitle : global::lorvinor.text.generated.LocalizedText_en.inviteFriendsMessageTitle;
				string message = ( this._settings != null ) ? this._settings.message : global::lorvinor.text.generated.LocalizedText_en.inviteFriendsMessage;
				string text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(message, " "), link);
				switch (this._pendingMethod.index)
				{
					case 1:
					{
						this._textCommunicatorLogic.sendSms(text);
						break;
					}

					case 2:
					{
						this._textCommunicatorLogic.sendEmail(title, text);
						break;
					}

					case 3:
					{
						this._textCommunicatorLogic.sendWhatsApp(text);
						break;
					}

					default:
					{
						this._textCommunicatorLogic.sendOther(title, title, text, this.getShareButtonPosition(this._pendingButton));
						break;
					}

				}
			}
			else
			{
				global::lorvinor.log.PFLog.e("Invite link not available", task.get_isFaulted() ? task.get_error() : null, null);
			}
			this.onInviteSent(task);
		}

		public virtual void onInviteSent(object task)
		{
			this._presenter.enableUI();
			if (this._immediate)
			{
				this.complete(global::Unit.NOTHING);
			}
		}

		/// <summary>
		/// Where the share sheet anchors: the button pressed, or the middle of the screen.
		/// </summary>
		public virtual global::lorvinor.logic.moreinviteoption.ShareButtonPositionInfo getShareButtonPosition(global::Evtero.Scene.V3.AbstractNode button)
		{
			if (button == null)
			{
				return new global::lorvinor.logic.moreinviteoption.ShareButtonPositionInfo(0, 0, 0, 0, true);
			}
			global::Evtero.Vector2D position = button.CalculateLocalToWorld(new global::Evtero.Vector2D(0, 0));
			global::Evtero.Size size = button.BoundingRect.Size;
			return new global::lorvinor.logic.moreinviteoption.ShareButtonPositionInfo((int) position.X, (int) position.Y, (int) size.Width, (int) size.Height, false);
		}

		public override void onDispose()
		{
			this._inviteMethodClicked.@remove(new global::haxe.lang.Closure(this, "onInviteMethodClicked", 1142526046));
			this._popupPresenter.Dispose();
		}
	}
}
