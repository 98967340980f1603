/*
 * Wraps a TopPanelViewPresenter through the controller lifecycle. onInitialize creates the
 * presenter and subscribes to its button signals, and onStart attaches its view and pushes the
 * button states. onStop closes the menu and detaches the view, and onDispose unsubscribes and
 * disposes the presenter. The owner feeds data through setupData, setContext and the chips
 * setters, and listens on the public signals. The settings flow runs in a fixed order:
 * onSettingsClicked loads the player's settings, onSettingsLoaded builds the popup from
 * createSettingsModels, and onSettingsClosed disposes the popup and forwards connect or sign out.
 * The invite friends popup is a child controller, held only until its result arrives.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The top panel over the lobby, the table or a popup: the player's level, experience and
	/// chips, and the menu. What its buttons ask for that belongs to the screen (connect, the social
	/// center, the menu and tooltip states) goes out through its signals; the chips button opens the
	/// payment page, the sound and full screen buttons change the app settings, the settings
	/// button opens the settings popup with the player's settings, the support button the
	/// support page, and the invite button the invite friends popup.
	/// </summary>
	public class BaseTopPanelController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		/// <summary>
		/// _context starts as LOBBY, so until setContext is called the chips button opens the
		/// lobby's payment page. Every signal is created here, before onInitialize, so the owner
		/// can subscribe as soon as the controller exists.
		/// </summary>
		public BaseTopPanelController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.purchase.IPurchaseFacade purchaseFacade, global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.logic.SupportPageLogic supportPageLogic, global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._presenterFactory = presenterFactory;
			this._purchaseFacade = purchaseFacade;
			this._appSettingsProvider = appSettingsProvider;
			this._playerServerCommunicator = playerServerCommunicator;
			this._userDataProvider = userDataProvider;
			this._supportPageLogic = supportPageLogic;
			this._controllerFactory = controllerFactory;
			this._context = global::lorvinor.onereward.topPanel.TopPanelContext.LOBBY;
			this.snLoginClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.logoutClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.socialCenterClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.loadSettingStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.loadSettingEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.menuShown = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.menuHidden = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
			this.settingsPopupHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.levelInfoTooltipShown = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.levelInfoTooltipHidden = global::momo.signals._Signal0.Signal0_Impl_._new();
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.purchase.IPurchaseFacade _purchaseFacade;

		public global::lorvinor.data.providers.AppSettingsProvider _appSettingsProvider;

		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.logic.SupportPageLogic _supportPageLogic;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		/// <summary>
		/// Holds the latest invite friends controller until onInviteFriendsDone removes and
		/// disposes it.
		/// </summary>
		public global::lorvinor.invitefriends.controllers.InviteFriendsController _inviteFriendsController;

		/// <summary>
		/// The presenter is created in onInitialize, and every method that reaches the view goes
		/// through it, so none of them may be called before that.
		/// </summary>
		public global::lorvinor.presenters.TopPanelViewPresenter _presenter;

		/// <summary>
		/// This field is set only while the settings popup is open; onSettingsClosed puts it back
		/// to null.
		/// </summary>
		public global::lorvinor.presenters.popup.settings.SettingsPopupPresenter _settingsPopup;

		/// <summary>
		/// Rebuilt around the user's settings on every settings load; createSettingsModels and
		/// setServerNotification both read it.
		/// </summary>
		public global::lorvinor.logic.PlayerSettingsHelper _playerSettings;

		public global::lorvinor.onereward.topPanel.TopPanelContext _context;

		/// <summary>
		/// The flag is kept so that onStart can apply a value that was set before the panel
		/// started.
		/// </summary>
		public bool _isSocialCenterEnabled;

		public global::momo.signals.SignalBase0 snLoginClicked;

		public global::momo.signals.SignalBase0 logoutClicked;

		public global::momo.signals.SignalBase0 socialCenterClicked;

		public global::momo.signals.SignalBase0 loadSettingStarted;

		public global::momo.signals.SignalBase0 loadSettingEnded;

		public global::momo.signals.SignalBase0 menuShown;

		/// <summary>
		/// Carries the MenuCloseReason of the closed menu.
		/// </summary>
		public global::momo.signals.SignalBase1<object> menuHidden;

		public global::momo.signals.SignalBase0 settingsPopupHidden;

		public global::momo.signals.SignalBase0 levelInfoTooltipShown;

		public global::momo.signals.SignalBase0 levelInfoTooltipHidden;

		/// <summary>
		/// The panel is built at once, so setupData and the amounts can be set before it starts.
		/// </summary>
		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitialize_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter(typeof(global::lorvinor.presenters.TopPanelViewPresenter));
			// The presenter's fbLoginClicked is forwarded as this controller's snLoginClicked.
			this._presenter.fbLoginClicked.@add(new global::haxe.lang.Closure(this, "onSnLoginClicked", 475164408));
			this._presenter.getChipsClicked.@add(new global::haxe.lang.Closure(this, "onGetChipsClicked", 1251150743));
			this._presenter.socialCenterClicked.@add(new global::haxe.lang.Closure(this, "onSocialCenterClicked", 1024358278));
			this._presenter.menuShown.@add(new global::haxe.lang.Closure(this, "onMenuShown", 960681363));
			this._presenter.menuHidden.@add(new global::haxe.lang.Closure(this, "onMenuHidden", 123591784));
			this._presenter.levelInfoTooltipShown.@add(new global::haxe.lang.Closure(this, "onLevelInfoTooltipShown", 717954145));
			this._presenter.levelInfoTooltipHidden.@add(new global::haxe.lang.Closure(this, "onLevelInfoTooltipHidden", 1829997018));
			this._presenter.muteSoundsClicked.@add(new global::haxe.lang.Closure(this, "onMuteSoundsClicked", 1491029899));
			this._presenter.fullScreenClicked.@add(new global::haxe.lang.Closure(this, "onFullScreenClicked", 1238855021));
			this._presenter.settingsClicked.@add(new global::haxe.lang.Closure(this, "onSettingsClicked", 869832101));
			this._presenter.supportClicked.@add(new global::haxe.lang.Closure(this, "onSupportClicked", 140431319));
			this._presenter.inviteFriendsClicked.@add(new global::haxe.lang.Closure(this, "onInviteFriendsClicked", 652752186));
		}

		/// <summary>
		/// The panel goes on the canvas it was given, or on top of its view context when it has none
		/// (over a popup).
		/// </summary>
		public override void onStart()
		{
			// The view goes onto getParentNode before start. Once the presenter has started, the
			// button states are pushed from _isSocialCenterEnabled and the current app settings.
			this.getParentNode().AddChild(this._presenter.view);
			this._presenter.start();
			this._presenter.updateSocialButtonState(this._isSocialCenterEnabled);
			this._presenter.updateSettingsButtons(this._appSettingsProvider.get_muteSounds(), this._appSettingsProvider.get_fullScreen());
		}

		public override void onStop()
		{
			// Any open menu is closed before the view leaves its node, and getParentNode must
			// return the same node here as it did in onStart.
			this._presenter.forceCloseMenu();
			this.getParentNode().RemoveChild(this._presenter.view, global::Evtero.Components.ComponentRemoveMode.Remove);
		}

		public override void onDispose()
		{
			// Each removal names the same method on this controller as its add in onInitialize, so
			// the two lists must stay in step. The presenter is disposed only after every handler
			// is gone.
			this._presenter.fbLoginClicked.@remove(new global::haxe.lang.Closure(this, "onSnLoginClicked", 475164408));
			this._presenter.getChipsClicked.@remove(new global::haxe.lang.Closure(this, "onGetChipsClicked", 1251150743));
			this._presenter.socialCenterClicked.@remove(new global::haxe.lang.Closure(this, "onSocialCenterClicked", 1024358278));
			this._presenter.menuShown.@remove(new global::haxe.lang.Closure(this, "onMenuShown", 960681363));
			this._presenter.menuHidden.@remove(new global::haxe.lang.Closure(this, "onMenuHidden", 123591784));
			this._presenter.levelInfoTooltipShown.@remove(new global::haxe.lang.Closure(this, "onLevelInfoTooltipShown", 717954145));
			this._presenter.levelInfoTooltipHidden.@remove(new global::haxe.lang.Closure(this, "onLevelInfoTooltipHidden", 1829997018));
			this._presenter.muteSoundsClicked.@remove(new global::haxe.lang.Closure(this, "onMuteSoundsClicked", 1491029899));
			this._presenter.fullScreenClicked.@remove(new global::haxe.lang.Closure(this, "onFullScreenClicked", 1238855021));
			this._presenter.settingsClicked.@remove(new global::haxe.lang.Closure(this, "onSettingsClicked", 869832101));
			this._presenter.supportClicked.@remove(new global::haxe.lang.Closure(this, "onSupportClicked", 140431319));
			this._presenter.inviteFriendsClicked.@remove(new global::haxe.lang.Closure(this, "onInviteFriendsClicked", 652752186));
			this._presenter.dispose();
		}

		/// <summary>
		/// The menu's support button opens the support page.
		/// </summary>
		public virtual void onSupportClicked()
		{
			this._supportPageLogic.openSupportPage();
		}

		/// <summary>
		/// The menu's invite button opens the invite friends popup; it is let go once it closed.
		/// </summary>
		public virtual void onInviteFriendsClicked()
		{
			// Every click builds a new controller with this panel's view context and adds it as a
			// child, then asks it to load the invite methods.
			this._inviteFriendsController = this._controllerFactory.createEx<global::lorvinor.invitefriends.controllers.InviteFriendsController>(typeof(global::lorvinor.invitefriends.controllers.InviteFriendsController), null).withContext(this.viewContext).build();
			this.addController(this._inviteFriendsController);
			this._inviteFriendsController.loadInviteMethodsData();
			// The continuation runs for every outcome of the popup's result task, closed, failed
			// or cancelled alike.
			this._inviteFriendsController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onInviteFriendsDone", 1221699599), null, null);
		}

		public virtual void onInviteFriendsDone(object task)
		{
			// This releases whichever controller the field holds when the result arrives.
			this.removeController(this._inviteFriendsController);
			this._inviteFriendsController.Dispose();
		}

		public virtual global::Evtero.Scene.V3.ContainerNode getParentNode()
		{
			// When no canvas is set, the view context's own container node is used; the cast
			// expects that context to be an IViewContext of ContainerNode.
			if (this._canvas != null)
			{
				return this._canvas;
			}
			return ((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this.viewContext)).get_view();
		}

		public virtual void setContext(global::lorvinor.onereward.topPanel.TopPanelContext context)
		{
			this._context = context;
		}

		/// <summary>
		/// Level, experience to the next level, the chips of the next level-up and the level from
		/// which the hourly bonus grows; a guest is offered the connect button in the menu.
		/// </summary>
		public virtual void setupData(global::lorvinor.data.providers.UserInfo userInfo, global::haxe.lang.Null<bool> isGuestUser)
		{
			// A Null with no value counts as not a guest.
			bool isGuest = isGuestUser.hasValue && isGuestUser.@value;
			global::lorvinor.data.dto.PlayerExperienceDTO experience = userInfo.Experience;
			// For example, 300 points against a limit of 1200 give 0.25; a limit of 0 or less
			// gives 0.0 instead of dividing.
			double xpProgress = (experience.LevelLimit > 0) ? ((double) (experience.LevelExPoints) ) / experience.LevelLimit : 0.0;
			// Level is held as text and parsed to an integer here.
			this._presenter.setLevelInfo(global::Std.parseInt(userInfo.Level).@value, xpProgress, userInfo.NextReward, experience.HourlyBonusIncreaseLevel);
			this._presenter.setTotalChipsAmount(userInfo.TotalChips);
			// The connect button shows only for a guest.
			this._presenter.set_showConnectBtn(isGuest);
		}

		public virtual void setTotalChipsAmount(double totalChips)
		{
			this._presenter.setTotalChipsAmount(totalChips);
		}

		public virtual bool set_isSocialCenterEnabled(bool isSocialCenterEnabled)
		{
			// The flag is stored for onStart and also pushed to the presenter at once, so the
			// presenter must already exist; the value is returned as a property setter does.
			this._isSocialCenterEnabled = isSocialCenterEnabled;
			this._presenter.updateSocialButtonState(isSocialCenterEnabled);
			return isSocialCenterEnabled;
		}

		public virtual void startClaimRewardAnimation(double from, double to)
		{
			// The presenter's third argument is left as an empty Null.
			this._presenter.startClaimRewardAnimation(from, to, default(global::haxe.lang.Null<bool>));
		}

		public virtual void onSnLoginClicked()
		{
			this.snLoginClicked.emit();
		}

		/// <summary>
		/// At the table the payment page is the game menu's, in the lobby and over popups the
		/// lobby's.
		/// </summary>
		public virtual void onGetChipsClicked()
		{
			// Only GAME_TABLE picks the game menu's payment page; LOBBY and every other context
			// pick the lobby's.
			global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen = (this._context == global::lorvinor.onereward.topPanel.TopPanelContext.GAME_TABLE) ? global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageGameMenu : global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageLobby;
			// The panel passes itself as the first argument of the payment call.
			this._purchaseFacade.showPaymentPage(this, screen);
		}

		public virtual void onSocialCenterClicked()
		{
			this.socialCenterClicked.emit();
		}

		public virtual void onMenuShown()
		{
			this.menuShown.emit();
		}

		public virtual void onMenuHidden(global::lorvinor.presenters.MenuCloseReason closeReason)
		{
			this.menuHidden.emit(closeReason);
		}

		public virtual void onLevelInfoTooltipShown()
		{
			this.levelInfoTooltipShown.emit();
		}

		public virtual void onLevelInfoTooltipHidden()
		{
			this.levelInfoTooltipHidden.emit();
		}

		public virtual void onMuteSoundsClicked(bool mute)
		{
			// Only the stored app setting changes here.
			this._appSettingsProvider.set_muteSounds(mute);
		}

		public virtual void onFullScreenClicked(bool fullScreen)
		{
			this._appSettingsProvider.set_fullScreen(fullScreen);
		}

		/// <summary>
		/// The player's settings are read from the server first (the screen shows its spinner
		/// meanwhile).
		/// </summary>
		public virtual void onSettingsClicked()
		{
			// loadSettingStarted and loadSettingEnded always come in pairs, because
			// onSettingsLoaded emits the end first, whatever the result.
			this.loadSettingStarted.emit();
			// The request is tied to this controller's stop token, and onSettingsLoaded runs when
			// it finishes.
			this._playerServerCommunicator.getPlayerSettingsAsync(this._userDataProvider.userId, this.get_stopToken()).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onSettingsLoaded", 1969525447), null, null);
		}

		/// <summary>
		/// Settings the server did not give leave the player's last known ones.
		/// </summary>
		public virtual global::Unit onSettingsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			this.loadSettingEnded.emit();
			// Only a successful call whose result has index 0 replaces the stored settings, with
			// its first parameter taken as a PlayerSettingsDTO.
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				this._userDataProvider.userSettings = ((global::lorvinor.data.dto.PlayerSettingsDTO) (task.get_result().@value.@params[0]) );
			}
			// Null settings and a null notification list are replaced with empty ones, so
			// PlayerSettingsHelper and createSettingsModels always have objects to read.
			if (this._userDataProvider.userSettings == null)
			{
				this._userDataProvider.userSettings = new global::lorvinor.data.dto.PlayerSettingsDTO();
			}
			if (this._userDataProvider.userSettings.Notifications == null)
			{
				this._userDataProvider.userSettings.Notifications = new global::Array<object>();
			}
			// The helper must be set before createSettingsModels, which reads the notification
			// options through it.
			this._playerSettings = new global::lorvinor.logic.PlayerSettingsHelper(this._userDataProvider.userSettings);
			this._settingsPopup = this._presenterFactory.createAndInitializePopup_pf_presenters_popup_settings_SettingsPopupResult_heat_views_lobby_popups_SceneSettingsPopupView_pf_presenters_popup_settings_SettingsPopupPresenter(typeof(global::lorvinor.presenters.popup.settings.SettingsPopupPresenter));
			this._settingsPopup.setData(this.createSettingsModels());
			// The popup is shown in this controller's view context under the stop token, and
			// onSettingsClosed runs when the popup closes.
			this.viewContext.show<global::lorvinor.presenters.popup.settings.SettingsPopupResult>(this._settingsPopup.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onSettingsClosed", 726070382), null, null);
			return global::Unit.NOTHING;
		}

		/// <summary>
		/// The account (connect for a guest, sign out), the game's sounds and vibration, then the
		/// notifications: those the server keeps (friends playing, type 1; league updates, type 2)
		/// and those the device keeps.
		/// </summary>
		public virtual global::Array<object> createSettingsModels()
		{
			global::lorvinor.data.dto.PokerPlayerDTO user = this._userDataProvider.get_userData();
			bool isGuest = this._userDataProvider.get_isGuestUser();
			// With no user data, the header gets an empty name and no image. The connect action
			// goes only to a guest, sign out is always offered, and the sounds switch shows the
			// inverse of muteSounds.
			return new global::Array<object>(new object[]{
				new global::lorvinor.models.SettingsFBHeaderModel((user != null) ? user.DisplayName : "", (user != null) ? user.ImageUrl : null, !isGuest, isGuest ? new global::haxe.lang.Closure(this, "onSettingsConnect", 1328306920) : null, new global::haxe.lang.Closure(this, "onSettingsSignOut", 2055269199)),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupSoundsLabel, !this._appSettingsProvider.get_muteSounds(), new global::haxe.lang.Closure(this, "onSoundsChanged", 381155313)),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupVibrateLabel, this._appSettingsProvider.get_vibration(), new global::haxe.lang.Closure(this, "onVibrationChanged", 719366721)),
				new global::lorvinor.models.SettingsHeaderModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupNotificationsMobileLabel),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupNotificationsFriendsPlayingLabel, this._playerSettings.getOptionValue(1), new global::haxe.lang.Closure(this, "onFriendsPlayingChanged", 662190780)),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupNotificationsLeagueUpdatesLabel, this._playerSettings.getOptionValue(2), new global::haxe.lang.Closure(this, "onLeagueUpdatesChanged", 594993816)),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupNotificationsMegaBonusLabel, this._appSettingsProvider.get_megaBonusNotifications(), new global::haxe.lang.Closure(this, "onMegaBonusNotificationsChanged", 916310650)),
				new global::lorvinor.models.SettingsItemModel(global::lorvinor.text.generated.LocalizedText_en.settingsPopupNotificationsSoundLabel, this._appSettingsProvider.get_notificationSound(), new global::haxe.lang.Closure(this, "onNotificationSoundChanged", 973999535))});
		}

		public virtual void onSoundsChanged(bool active)
		{
			// The switch is stored inverted, as mute, and the panel's mute button is updated so
			// both places agree.
			this._appSettingsProvider.set_muteSounds(!active);
			this._presenter.setMute(!active);
		}

		public virtual void onVibrationChanged(bool active)
		{
			this._appSettingsProvider.set_vibration(active);
		}

		public virtual void onFriendsPlayingChanged(bool active)
		{
			// Friends-playing notifications are kept on the server, so the change goes through
			// setServerNotification with type 1.
			this.setServerNotification(1, active);
		}

		public virtual void onLeagueUpdatesChanged(bool active)
		{
			this.setServerNotification(2, active);
		}

		public virtual void setServerNotification(int type, bool active)
		{
			// The local helper is updated first. The server call's task is not awaited here, so
			// the switch keeps its new value whatever the server answers.
			this._playerSettings.setOptionValue(type, active);
			this._playerServerCommunicator.setPlayerSettingAsync(this._userDataProvider.userId, global::lorvinor.data.dto.PlayerSettingDTO.create(type, active), this.get_stopToken());
		}

		public virtual void onMegaBonusNotificationsChanged(bool active)
		{
			// Mega bonus notifications and their sound are kept in the app settings on the device,
			// so no server call is made for them.
			this._appSettingsProvider.set_megaBonusNotifications(active);
		}

		public virtual void onNotificationSoundChanged(bool active)
		{
			this._appSettingsProvider.set_notificationSound(active);
		}

		public virtual void onSettingsConnect()
		{
			// Closing with a result lets onSettingsClosed act on it once the popup is gone.
			this._settingsPopup.closeWith(global::lorvinor.presenters.popup.settings.SettingsPopupResult.Connect);
		}

		public virtual void onSettingsSignOut()
		{
			this._settingsPopup.closeWith(global::lorvinor.presenters.popup.settings.SettingsPopupResult.SignOut);
		}

		/// <summary>
		/// Connect and sign out leave through the screen's signals once the popup is gone.
		/// </summary>
		public virtual global::Unit onSettingsClosed(global::hxasync.Task<global::core.OperationResult<global::lorvinor.presenters.popup.settings.SettingsPopupResult>> task)
		{
			// Disposal, clearing the field and emitting settingsPopupHidden happen on every close,
			// including a failed or cancelled show.
			this._settingsPopup.dispose();
			this._settingsPopup = null;
			this.settingsPopupHidden.emit();
			// Only a completed popup result is acted on. Connect reuses snLoginClicked, the same
			// signal as the panel's connect button, and SignOut raises logoutClicked.
			if (task.get_isSuccessed() && task.get_result().@value.isCompleted)
			{
				global::lorvinor.presenters.popup.settings.SettingsPopupResult result = task.get_result().@value.@value;
				if (result == global::lorvinor.presenters.popup.settings.SettingsPopupResult.Connect)
				{
					this.snLoginClicked.emit();
				}
				else if (result == global::lorvinor.presenters.popup.settings.SettingsPopupResult.SignOut)
				{
					this.logoutClicked.emit();
				}
			}
			return global::Unit.NOTHING;
		}
	}
}
