/*
 * Runs a game lobby of tables with blinds and buy-ins. It wires the lobby view, the top panel,
 * server pop-ups and the social and mega bonus services to handler methods, decides which table a
 * play request leads to, and queues social and mega bonus prompts over the lobby. The lifecycle is
 * onInitializeAsync, then onStart to attach the view and listeners, then setupLobby or
 * onLobbyUpdated for each lobby payload, then onStop and onDispose to detach everything. Shared
 * flags such as _isLobbyBlocked, _gatesOpened and _allInAppClosed gate most tooltips and prompts,
 * and adding or removing any UI-blocking child controller flips the block. The asynchronous
 * methods hand back a TaskCompletionSource task that continuations settle, and synchronous throws
 * go to an error function.
 */
namespace heat.lobby {
    using hxasync;
    using hxasync.tools;
    using hxasync.cancellation;
    using hxautofac;
    using core.controllers.infra.events;
    using haxe.ds;
    using haxe.lang;
    using Evtero;
    using Evtero.Components;
    using Evtero.Scene.V3;
    using lorvinor.advertisement.controllers;
    using lorvinor.analytics.eventstreaming;
    using lorvinor.controllers;
    using lorvinor.controllers.analytics;
    using lorvinor.controllers.lobby;
    using lorvinor.controllers.popup;
    using lorvinor.data.dto;
    using lorvinor.data.dto.promotions;
    using lorvinor.data.providers;
    using lorvinor.dynamicconfig;
    using lorvinor.invitefriends.communication;
    using lorvinor.invitefriends.communication.dto.response;
    using lorvinor.lobby;
    using lorvinor.leagueservice;
    using lorvinor.log;
    using lorvinor.logic.megabonus;
    using lorvinor.models;
    using lorvinor.presenters;
    using lorvinor.profile;
    using lorvinor.purchase.framework.common.services.data;
    using lorvinor.purchase.ui.paymentpage.fastpurchase;
    using lorvinor.serverpopup;
    using lorvinor.servercommunication.@base.data;
    using lorvinor.socialcenter;
    using lorvinor.socialcenter.communication.socialservice;
    using lorvinor.storage;
    using sydenor.common.controllers.infra;
    using heat.assets;
    using heat.lobby.features;
    using heat.lobby.league;
    using heat.lobby.presenters;
    using heat.megabonus;
    using heat.rings.ringcompletion;
    using heat.socialcenter.popup;
    using heat.socialcenter.popup.gifts.tooltip;
    using heat.socialcenter.popup.onlinefriend;


    /// <summary>
    /// Lobby controller built by dependency injection. The base class receives its bundled
    /// dependencies, and the services this lobby adds are kept in public fields that the handlers
    /// below read.
    /// </summary>
    public class HeatLobbyController : BaseLobbyController, IInjectable {
        /// <summary>
        /// Every flag starts false and every lazily built child controller starts null, so no
        /// tooltip, pop-up or mega bonus view is treated as shown or ready until the matching event
        /// or check sets it.
        /// </summary>
        public HeatLobbyController(BaseLobbyControllerDependencies baseLobbyControllerDependencies, SocialCenterResourceMonitor socialCenterResourceMonitor, MegaBonusResourceMonitor megaBonusResourceMonitor, IProjectConfig projectConfig, SocialDataProvider socialDataProvider, MegabonusService megabonusService, SocialCenterFeatureStateModel socialCenterFeatureStateModel, AppboyUserDataProvider appboyUserDataProvider, SocialServiceCommunicator socialServiceCommunicator, IStorage storage, InviteFriendsServiceCommunicator inviteFriendsService, ITableSelectionStrategy tableSelectionStrategy, LeagueService leagueService, ILobbyFeaturesProvider lobbyFeaturesProvider) : base (baseLobbyControllerDependencies) {
            this._availableGiftLobbyTooltipShown = false;
            this._lobbySoundStopped = false;
            this._isMegabonusPopupInProgress = false;
            this._allInAppClosed = false;
            this._gatesOpened = false;
            this._playerProfileController = null;
            this._isLobbyBlocked = false;
            this._projectConfig = projectConfig;
            this._socialServiceCommunicator = socialServiceCommunicator;
            this._appboyUserDataProvider = appboyUserDataProvider;
            this._socialCenterResourceMonitor = socialCenterResourceMonitor;
            this._socialDataProvider = socialDataProvider;
            this._megaBonusResourceMonitor = megaBonusResourceMonitor;
            this._megabonusService = megabonusService;
            this._isMegaBonusResourcesReady = false;
            this._socialCenterFeatureStateModel = socialCenterFeatureStateModel;
            this._inviteFriendsService = inviteFriendsService;
            this._tableSelectionStrategy = tableSelectionStrategy;
            this._leagueService = leagueService;
            this._lobbyFeaturesProvider = lobbyFeaturesProvider;
            // Queue of online friends waiting to be announced. showNextOnlineFriendMessage takes
            // entries from its front with shift, so it must exist before the first call even when
            // empty.
            this._onlineFriends = new Array<object>();
        }
        
        
        /// <summary>
        /// Extends base initialization. The returned task comes from a TaskCompletionSource, so the
        /// caller sees completion only when the continuation chained on the base task settles that
        /// source, not when this method returns.
        /// </summary>
        public override Task<Unit> onInitializeAsync(CancellationToken cancellationToken) {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            // failTask captures the completion source and onError wraps failTask, so any failure
            // reported through onError ends up on the task returned below.
            Function failTask = new HeatLobbyController_onInitializeAsync_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_onInitializeAsync_366__Fun(failTask);
            try {
                Task<Unit> baseTask = base.onInitializeAsync(cancellationToken).getAwaiter();
                // The first continuation gets the token, this controller and both error functions
                // for the work after base initialization. The second continuation is given only
                // onError.
                AsyncCallStack.csWrap<Unit>(baseTask).continueWith<object>(new HeatLobbyController_onInitializeAsync_33__Fun(cancellationToken, me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_onInitializeAsync_39__Fun_3(onError), null, null);
            }
            catch (global::System.Exception ex) {
                // A throw while starting the chain is recorded in the haxe runtime's exception
                // slot before it is reported.
                global::haxe.lang.Exceptions.exception = ex;
                object err = ex;
                // A HaxeException carries the value that was actually thrown in obj. Unwrapping it
                // hands onError that value instead of the wrapper.
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// Tears the lobby down after the base class. Each remove builds a fresh Closure for the
        /// same object and method name, so the signals must match listeners by target and name
        /// rather than by instance, or these handlers would stay attached to a screen that is being
        /// disposed.
        /// </summary>
        public override void onDispose() {
            base.onDispose();
            // Releases the sound scope named LOBBY that the lobby's sounds were grouped under.
            this._soundController.disposeGenericSoundScope(@"LOBBY");
            this._topPanelController.snLoginClicked.@remove(new Closure(((object) (this) ), @"onSnConnectClicked", 1267822871));
            this._topPanelController.logoutClicked.@remove(new Closure(((object) (this) ), @"onLogoutClicked", 1261393054));
            this._topPanelController.socialCenterClicked.@remove(new Closure(((object) (this) ), @"onSocialCenterButtonClicked", 1780461812));
            this._topPanelController.loadSettingStarted.@remove(new Closure(((object) (this) ), @"onLoadSettingsStarted", 2136405305));
            this._topPanelController.loadSettingEnded.@remove(new Closure(((object) (this) ), @"onLoadSettingsEnded", 1005102834));
            this._topPanelController.menuShown.@remove(new Closure(((object) (this) ), @"onMenuShown", 960681363));
            this._topPanelController.menuHidden.@remove(new Closure(((object) (this) ), @"onMenuHidden", 123591784));
            this._topPanelController.settingsPopupHidden.@remove(new Closure(((object) (this) ), @"onSettingsPopupHidden", 648928436));
            this._topPanelController.levelInfoTooltipShown.@remove(new Closure(((object) (this) ), @"onLevelInfoTooltipShown", 717954145));
            this._topPanelController.levelInfoTooltipHidden.@remove(new Closure(((object) (this) ), @"onLevelInfoTooltipHidden", 1829997018));
            this._lobbyScreen.gameTableSelected.@remove(new Closure(((object) (this) ), @"onGameTableSelected", 631166232));
            this._lobbyScreen.bottomPanel.collectSpecialBonusButtonClicked.@remove(new Closure(((object) (this) ), @"onCollectBonus", 1709754452));
            this._lobbyScreen.bottomPanel.getChipsButtonClicked.@remove(new Closure(((object) (this) ), @"onGetChips", 55021808));
            this._lobbyScreen.bottomPanel.specialBonusTimerClicked.@remove(new Closure(((object) (this) ), @"onBonusTimerClick", 1773022051));
            this._lobbyScreen.bottomPanel.openGiftsButtonClicked.@remove(new Closure(((object) (this) ), @"onGifts", 708350180));
            this._lobbyScreen.megabonusIndicator.megabonusClicked.@remove(new Closure(((object) (this) ), @"onMegaBonusClicked", 97350553));
            this._lobbyScreen.megabonusIndicator.megabonusTimerFinished.@remove(new Closure(((object) (this) ), @"onMegabonusTimerFinished", 1835071145));
            // The lobby screen is disposed only after its signals above are unhooked, and the
            // later lines no longer touch the screen.
            this._lobbyScreen.Dispose();
            this._eventDispatcher.removeListener(@"CONTENT_WITH_SOUND_STARTED_DISPLAYING", new Closure(((object) (this) ), @"contentWithSoundStartedDisplayingEventHandler", 1192289889));
            this._eventDispatcher.removeListener(@"CONTENT_WITH_SOUND_STOPPED_DISPLAYING", new Closure(((object) (this) ), @"contentWithSoundStoppedDisplayingEventHandler", 906856493));
            // Stops the four server pop-up result types from reaching this controller: room
            // unlock, social center, playoff schedule and mega bonus.
            this._serverPopupController.unregisterListener(ServerPopupResultType.ROOM_UNLOCKED, new Closure(((object) (this) ), @"onRoomUnlocked", 947015965));
            this._serverPopupController.unregisterListener(ServerPopupResultType.OPEN_SOCIAL_CENTER, new Closure(((object) (this) ), @"openSocialCenterPopup", 722563648));
            this._serverPopupController.unregisterListener(ServerPopupResultType.OPEN_PLAYOFF_SCHEDULE, new Closure(((object) (this) ), @"openPlayoffSchedule", 1475339976));
            this._serverPopupController.unregisterListener(ServerPopupResultType.MEGA_BONUS, new Closure(((object) (this) ), @"onMegabonusInAppClicked", 558960185));
            this._socialCenterResourceMonitor.onAssetsLoadingFinished.@remove(new Closure(((object) (this) ), @"onSocialCenterAssetsDownloaded", 923422603));
            this._socialCenterFeatureStateModel.socialCenterStatusChanged.@remove(new Closure(((object) (this) ), @"onSocialCenterStatusChanged", 468422145));
            this._megabonusService.statusChanged.@remove(new Closure(((object) (this) ), @"onMegaBonusStatusChanged", 1042766420));
            // An online friend message still showing would outlive the lobby, so its tooltip is
            // hidden before the polling timer and the social data subscription are dropped.
            if ((this._currentOnlineFriendController != null)) {
                this._currentOnlineFriendController.hideTooltip();
            }

            this.disposeOnlineFriendUpdateTimer();
            this.unsubscribeFromSocialDataUpdate();
        }
        
        
        /// <summary>
        /// Attaches the lobby to the canvas and subscribes to global events. The advertisement
        /// controller is added before base.onStart, while the top panel is added after the view is
        /// on the canvas; onStop removes them in mirror order.
        /// </summary>
        public override void onStart() {
            this.addController(this._advertisementController);
            base.onStart();
            this._canvas.AddChild((AbstractNode) this._lobbyScreen.view);
            this.addController(this._topPanelController);
            this._eventDispatcher.addListener(@"FACEBOOK_CONNECT", new Closure(((object) (this) ), @"onFbConnectEvent", 979773611));
            this._eventDispatcher.addListener(@"GATES_OPENED", new Closure(((object) (this) ), @"onGatesOpened", 1127643634));
            this._eventDispatcher.addListener(@"FACEBOOK_DISCONNECT", new Closure(((object) (this) ), @"onFbDisconnectEvent", 157033507));
            this._eventDispatcher.addListener(@"INVITE_POPUP_APPEARED", new Closure(((object) (this) ), @"onInviteFriendsPopupAppeared", 876019539));
            this._eventDispatcher.addListener(@"INVITE_POPUP_DISAPPEARED", new Closure(((object) (this) ), @"onInviteFriendsPopupDisappeared", 198309315));
            // If mega bonus assets are already loaded, readiness is applied at once. Otherwise the
            // indicator is disabled and a one-shot listener waits for loading to finish, so the
            // indicator is never left enabled without its assets.
            if (this._megaBonusResourceMonitor.get_assetsReady()) {
                this.onMegabonusAssetsReady();
            }
            else {
                this._lobbyScreen.megabonusIndicator.disableMegabonus();
                this._megaBonusResourceMonitor.onAssetsLoadingFinished.addOnce(new Closure(((object) (this) ), @"onMegabonusAssetsReady", 1754042034));
            }

            // The screen is started only after the mega bonus indicator has been set up.
            this._lobbyScreen.start();
            // Social center assets and feature status can change at any time while the lobby is
            // running, and both changes lead to updateSocialUI.
            this._socialCenterResourceMonitor.onAssetsLoadingFinished.@add(new Closure(((object) (this) ), @"onSocialCenterAssetsDownloaded", 923422603));
            this._socialCenterFeatureStateModel.socialCenterStatusChanged.@add(new Closure(((object) (this) ), @"onSocialCenterStatusChanged", 468422145));
            // Both panels get the same flag from isSocialCenterAllowed, which needs both the
            // feature switch and downloaded assets.
            this._lobbyScreen.bottomPanel.set_isSocialCenterEnabled(this.isSocialCenterAllowed());
            this._topPanelController.set_isSocialCenterEnabled(this.isSocialCenterAllowed());
        }
        
        
        /// <summary>
        /// Reverses onStart: the view leaves the canvas, the top panel and the advertisement
        /// controller are removed, and the global event listeners are dropped.
        /// </summary>
        public override void onStop() {
            base.onStop();
            // Remove detaches the view but keeps it, so a later onStart can attach the same
            // view again.
            this._canvas.RemoveChild((AbstractNode) this._lobbyScreen.view, ComponentRemoveMode.Remove);
            this.removeController(this._topPanelController);
            this._eventDispatcher.removeListener(@"FACEBOOK_CONNECT", new Closure(((object) (this) ), @"onFbConnectEvent", 979773611));
            this._eventDispatcher.removeListener(@"GATES_OPENED", new Closure(((object) (this) ), @"onGatesOpened", 1127643634));
            this._eventDispatcher.removeListener(@"FACEBOOK_DISCONNECT", new Closure(((object) (this) ), @"onFbDisconnectEvent", 157033507));
            this._eventDispatcher.removeListener(@"INVITE_POPUP_APPEARED", new Closure(((object) (this) ), @"onInviteFriendsPopupAppeared", 876019539));
            this._eventDispatcher.removeListener(@"INVITE_POPUP_DISAPPEARED", new Closure(((object) (this) ), @"onInviteFriendsPopupDisappeared", 198309315));
            // Drops the one-shot mega bonus assets listener in case loading had not finished while
            // the lobby was running.
            this._megaBonusResourceMonitor.onAssetsLoadingFinished.@remove(new Closure(((object) (this) ), @"onMegabonusAssetsReady", 1754042034));
            this.removeController(this._advertisementController);
        }
        
        
        /// <summary>
        /// Any added child that implements IUiBlockingController blocks the lobby: tooltips hide
        /// and view noise stops until removeController sees the same child leave.
        /// </summary>
        public override void addController(IController controller) {
            base.addController(controller);
            if ((controller is IUiBlockingController)) {
                this.blockLobby();
            }

        }
        
        
        /// <summary>
        /// Removing a UI-blocking child resumes the lobby through continueLobby, which also retries
        /// the queued friend message and the mega bonus view.
        /// </summary>
        public override void removeController(IController controller) {
            base.removeController(controller);
            if ((controller is IUiBlockingController)) {
                this.continueLobby();
            }

        }
        
        
        /// <summary>
        /// Applies a full lobby payload. The available table ids are computed first because later
        /// steps, such as the online friends request and the social center pop-up, pass
        /// _availableTables on.
        /// </summary>
        public override void setupLobby(LobbyDTO data, bool reloaded) {
            this._lobbyData = data;
            this._reloaded = reloaded;
            this._availableTables = this.getAvailableTables(data.rooms);
            this.setupTopPanel(this._userDataProvider.get_isGuestUser());
            this.setupBottomPanel(data.player);
            // The target table id may be null, and the strategy chooses it from whether this is a
            // reload and from the room list.
            Null<double> targetTableId = this._tableSelectionStrategy.getTargetTableId(reloaded, data.rooms);
            this.setupRoomsListView(data.rooms, targetTableId, data.popups);
            // Music is not restarted while other content with sound is on screen;
            // contentWithSoundStartedDisplayingEventHandler sets that flag and clears it again
            // when the content stops.
            if ((this._lobbySoundStopped == false)) {
                this.startSound(this._reloaded);
            }

            this.setPromotionsData(data);
            // The base setup runs last, so it sees the fields and views this override has already
            // filled.
            base.setupLobby(data, reloaded);
        }
        
        
        /// <summary>
        /// Any pop-up shown over the lobby blocks it the same way a UI-blocking child controller
        /// does.
        /// </summary>
        public override void onPopupShow() {
            base.onPopupShow();
            this.blockLobby();
        }
        
        
        /// <summary>
        /// Extends the base handling that runs once every pop-up is done. As in onInitializeAsync,
        /// the returned task is settled by the continuation chained on the base task.
        /// </summary>
        public override Task<Unit> handleAllPopupsComplete() {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_handleAllPopupsComplete_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_handleAllPopupsComplete_366__Fun(failTask);
            try {
                Task<Unit> baseTask = base.handleAllPopupsComplete().getAwaiter();
                AsyncCallStack.csWrap<Unit>(baseTask).continueWith<object>(new HeatLobbyController_handleAllPopupsComplete_33__Fun(me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_handleAllPopupsComplete_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex1) {
                global::haxe.lang.Exceptions.exception = ex1;
                object err = ex1;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex1) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// Handles a room unlock result from the server pop-up queue. Further server pop-ups are
        /// paused and the screen is disabled before the unlock sounds are attached to the view, and
        /// onRoomUnlockComplete undoes these steps.
        /// </summary>
        public virtual void onRoomUnlocked(ServerPopupResult serverPopupResult) {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_onRoomUnlocked_535__Fun.__hx_current ?? (HeatLobbyController_onRoomUnlocked_535__Fun.__hx_current = new HeatLobbyController_onRoomUnlocked_535__Fun());
            Function onError = new HeatLobbyController_onRoomUnlocked_366__Fun(handleError);
            try {
                this._serverPopupController.set_paused(true);
                this._lobbyScreen.disable(true);
                this._soundController.initializeRoomUnlockSounds();
                ((ContainerNode) this._lobbyScreen.view).AddChild((AbstractNode) this._soundController.getRoomUnlockSounds());
                // The data is read as a dynamic object; a missing or false showTableUnlockedPopup
                // field selects the in-lobby animation branch below instead of the pop-up.
                if (Runtime.toBool(Runtime.getField(serverPopupResult.data, "showTableUnlockedPopup", 198216312, true))) {
                    RoomUnlockPopupController ctrl = ((RoomUnlockPopupController) (this._controllerFactory.createEx<RoomUnlockPopupController>(typeof(RoomUnlockPopupController), null).withContext(this.viewContext).build()) );
                    // The pop-up controller is added before its result is awaited; the
                    // continuation receives the server result, the pop-up and this controller.
                    this.addController(ctrl);
                    Task<Unit> resultTask = ctrl.get_result().getAwaiter();
                    AsyncCallStack.csWrap<Unit>(resultTask).continueWith<object>(new HeatLobbyController_onRoomUnlocked_33__Fun(serverPopupResult, ctrl, me, onError), null, null).continueWith<object>(new HeatLobbyController_onRoomUnlocked_39__Fun(onError), null, null);
                }
                else {
                    // The completion handler is added before the animation starts, so the screen
                    // is re-enabled and pop-ups resume once the animation signals that it is done.
                    this._lobbyScreen.roomUnclockCompleted.@add(new Closure(((object) (this) ), @"onRoomUnlockComplete", 614717463));
                    // In this branch the data is cast to RoomUnlockInfo. The room id and the
                    // user's current level drive the animation.
                    RoomUnlockInfo roomUnlockInfo = ((RoomUnlockInfo) (serverPopupResult.data) );
                    this._lobbyScreen.showRoomUnlockAnimation(roomUnlockInfo.roomId, this._userDataProvider.userLevel);
                }

            }
            catch (global::System.Exception ex2) {
                global::haxe.lang.Exceptions.exception = ex2;
                object err = ex2;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex2) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Undoes the setup from onRoomUnlocked in reverse order: the screen is enabled, pop-ups
        /// resume, then the sounds are removed with Dispose and disposed.
        /// </summary>
        public virtual void onRoomUnlockComplete() {
            this._lobbyScreen.disable(false);
            this._serverPopupController.set_paused(false);
            ((ContainerNode) this._lobbyScreen.view).RemoveChild((AbstractNode) this._soundController.getRoomUnlockSounds(), ComponentRemoveMode.Dispose);
            this._soundController.disposeRoomUnlockSounds();
        }
        
        
        /// <summary>
        /// Schedules a room unlock animation through haxe.Timer.delay with a delay of 1000
        /// milliseconds; the delayed function captures only this controller.
        /// </summary>
        public virtual void showFakeRoomUnlockAnimation() {
            HeatLobbyController me = this;
            global::haxe.Timer.delay(new HeatLobbyController_showFakeRoomUnlockAnimation_386__Fun(me), 1000);
        }
        
        
        /// <summary>
        /// Background music is lowered while the invite friends pop-up is open and set back to
        /// normal when it closes.
        /// </summary>
        public virtual void onInviteFriendsPopupAppeared(object eventData) {
            this._lobbyScreen.lowerBgMusicVolume();
        }
        
        
        public virtual void onInviteFriendsPopupDisappeared(object eventData) {
            this._lobbyScreen.normalizeBgMusicVolume();
        }
        
        
        /// <summary>
        /// Opens the profile pop-up for one league competitor. Nothing happens if the league
        /// service has no competitor list or a profile pop-up is already open, so repeated requests
        /// cannot stack two profile controllers.
        /// </summary>
        public virtual void showProfilePopup(string externalUserId) {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_showProfilePopup_535__Fun.__hx_current ?? (HeatLobbyController_showProfilePopup_535__Fun.__hx_current = new HeatLobbyController_showProfilePopup_535__Fun());
            Function onError = new HeatLobbyController_showProfilePopup_366__Fun(handleError);
            try {
                Array<object> availableUsers = this._leagueService.get_leagueCompetitors();
                if ((availableUsers != null)) {
                    if ((this._playerProfileController != null)) {
                        return ;
                    }

                    Function toSearchUser = HeatLobbyController_showProfilePopup_408__Fun.__hx_current ?? (HeatLobbyController_showProfilePopup_408__Fun.__hx_current = new HeatLobbyController_showProfilePopup_408__Fun());
                    // Each competitor is converted by a cached mapping function before the list is
                    // handed to the profile controller together with the requested user.
                    Array<object> users = availableUsers.map<object>(toSearchUser);
                    this._playerProfileController = ((LoadAndShowProfileController) (this._controllerFactory.createEx<LoadAndShowProfileController>(typeof(LoadAndShowProfileController), null).withContext(this.viewContext).build()) );
                    // The selected user is identified by its external id string, with 0 given as
                    // the other UserId argument.
                    this._playerProfileController.setupPlayers(users, new UserId(0d, externalUserId));
                    // View noise is blocked while the profile pop-up is shown.
                    this._lobbyScreen.blockNoise();
                    this.addController(this._playerProfileController);
                    Task<Unit> resultTask = this._playerProfileController.get_result().getAwaiter();
                    AsyncCallStack.csWrap<Unit>(resultTask).continueWith<object>(new HeatLobbyController_showProfilePopup_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_showProfilePopup_39__Fun(onError), null, null);
                }

            }
            catch (global::System.Exception ex3) {
                global::haxe.lang.Exceptions.exception = ex3;
                object err = ex3;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex3) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Picks the mega bonus indicator state by priority: a running timer wins, then an
        /// unfinished hand mission with its progress and target, then the ready state. For example,
        /// a service with no time left and mission progress 3 of 5 shows missions. If the bonus is
        /// not ready for use, the indicator is disabled and the tooltip and daily streak checks are
        /// skipped.
        /// </summary>
        public virtual void updateMegabonusIndicatorState() {
            if (this._megabonusService.get_isMegabonusReadyForUse()) {
                if (this._megabonusService.get_isTimeLeft()) {
                    this._lobbyScreen.megabonusIndicator.showMegabonusTimer(this._megabonusService.get_timeLeft());
                }
                else if (this._megabonusService.get_hasMissionToComplete()) {
                    this._lobbyScreen.megabonusIndicator.showMegabonusMissions(this._megabonusService.get_handMissionProgress(), this._megabonusService.get_handMissionTarget());
                }
                else {
                    this._lobbyScreen.megabonusIndicator.showMegabonusReady();
                }

                this.updateMegaBonusView();
            }
            else {
                this._lobbyScreen.megabonusIndicator.disableMegabonus();
            }

        }
        
        
        /// <summary>
        /// When the countdown ends the timer state no longer applies, so only the missions state or
        /// the ready state remains to be shown.
        /// </summary>
        public virtual void onMegabonusTimerFinished() {
            if (this._megabonusService.get_hasMissionToComplete()) {
                this._lobbyScreen.megabonusIndicator.showMegabonusMissions(this._megabonusService.get_handMissionProgress(), this._megabonusService.get_handMissionTarget());
            }
            else {
                this._lobbyScreen.megabonusIndicator.showMegabonusReady();
            }

        }
        
        
        public virtual void onMegaBonusClicked() {
            PFLog.d(@"Megabonus button clicked!", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onMegaBonusClicked", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (454) )}));
            this.showMegaBonusPopup();
        }
        
        
        /// <summary>
        /// A mega bonus action from a server pop-up pauses further pop-ups while the mega bonus
        /// pop-up runs; the continuation receives only this controller and onError.
        /// </summary>
        public virtual void onMegabonusInAppClicked(ServerPopupResult serverPopupResult) {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_onMegabonusInAppClicked_535__Fun.__hx_current ?? (HeatLobbyController_onMegabonusInAppClicked_535__Fun.__hx_current = new HeatLobbyController_onMegabonusInAppClicked_535__Fun());
            Function onError = new HeatLobbyController_onMegabonusInAppClicked_366__Fun(handleError);
            try {
                this._serverPopupController.set_paused(true);
                Task<Unit> popupTask = this.showMegaBonusPopup().getAwaiter();
                AsyncCallStack.csWrap<Unit>(popupTask).continueWith<object>(new HeatLobbyController_onMegabonusInAppClicked_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_onMegabonusInAppClicked_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex4) {
                global::haxe.lang.Exceptions.exception = ex4;
                object err = ex4;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex4) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Opens the mega bonus pop-up if it is ready. Otherwise the indicator is refreshed so it
        /// stops offering the bonus, and the task completes at once with no result.
        /// </summary>
        public virtual Task<Unit> showMegaBonusPopup() {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_showMegaBonusPopup_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_showMegaBonusPopup_366__Fun(failTask);
            try {
                if (this.isMegaBonusReady() == false) {
                    PFLog.d(@"ERROR: Megabonus not ready!", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"showMegaBonusPopup", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (469) )}));
                    this.updateMegabonusIndicatorState();
                    taskCompletionSource.setResult(null);
                }
                else {
                    // A spinner covers the lobby while the mega bonus controller is built
                    // asynchronously, and the continuation takes over when the build finishes.
                    this.showSpinnerOverlay(default(Null<bool>));
                    // The build is started with CancellationToken.NONE, so stopping the lobby does
                    // not cancel it.
                    Task<MegaBonusController> buildTask = this._controllerFactory.createEx<MegaBonusController>(typeof(MegaBonusController), null).withContext(this.viewContext).buildAsync(CancellationToken.NONE).getAwaiter();
                    AsyncCallStack.csWrap<MegaBonusController>(buildTask).continueWith<object>(new HeatLobbyController_showMegaBonusPopup_33__Fun(me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_showMegaBonusPopup_39__Fun_0(onError), null, null);
                }

            }
            catch (global::System.Exception ex5) {
                global::haxe.lang.Exceptions.exception = ex5;
                object err = ex5;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex5) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// Re-checks the monitor because this handler also runs directly from onStart. The resource
        /// flag is only ever set to true here, and only after the assets are confirmed.
        /// </summary>
        public virtual void onMegabonusAssetsReady() {
            if (this._megaBonusResourceMonitor.get_assetsReady()) {
                this._isMegaBonusResourcesReady = true;
                this.updateMegabonusIndicatorState();
            }

        }
        
        
        public virtual void onMegaBonusStatusChanged() {
            this.updateMegabonusIndicatorState();
        }
        
        
        /// <summary>
        /// True only when all four hold: assets loaded, bonus available, bonus ready, and no
        /// countdown left. A running timer alone makes it false even if everything else is ready.
        /// </summary>
        public virtual bool isMegaBonusReady() {
            return (((this._isMegaBonusResourcesReady && this._megabonusService.get_isMegabonusAvailable()) && this._megabonusService.get_isMegabonusReady()) && (this._megabonusService.get_isTimeLeft() == false));
        }
        
        
        /// <summary>
        /// The daily streak badge changes only once the gates are open, every in-app message has
        /// closed and no mega bonus pop-up is in progress; otherwise the badge keeps its current
        /// state.
        /// </summary>
        public virtual void updateMegaBonusDailyStreakInidicator() {
            if (((((this._megabonusService.get_isMegabonusReadyForUse() && this._gatesOpened)) && this._allInAppClosed)) && (this._isMegabonusPopupInProgress == false)) {
                if (this._megabonusService.get_isDailyStreak()) {
                    this._lobbyScreen.megabonusIndicator.showDailyStreak();
                }
                else {
                    this._lobbyScreen.megabonusIndicator.hideDailyStreak();
                }

            }

        }
        
        
        /// <summary>
        /// A spinner covers the lobby from the start of a settings load until it ends.
        /// </summary>
        public virtual void onLoadSettingsStarted() {
            this.showSpinnerOverlay(default(Null<bool>));
        }
        
        
        public virtual void onLoadSettingsEnded() {
            this.hideSpinnerOverlay();
        }
        
        
        public virtual void onMenuShown() {
            this.blockLobby();
        }
        
        
        /// <summary>
        /// Choosing settings from the menu keeps the lobby blocked, because the settings pop-up
        /// follows and onSettingsPopupHidden resumes the lobby when it closes.
        /// </summary>
        public virtual void onMenuHidden(MenuCloseReason closeReason) {
            if ((closeReason != MenuCloseReason.SettingsSelected)) {
                this.continueLobby();
            }

        }
        
        
        /// <summary>
        /// The level info tooltip only silences view noise and does not set the blocked flag.
        /// </summary>
        public virtual void onLevelInfoTooltipShown() {
            this._lobbyScreen.blockNoise();
        }
        
        
        public virtual void onLevelInfoTooltipHidden() {
            this._lobbyScreen.unblockNoise();
        }
        
        
        public virtual void onSettingsPopupHidden() {
            this.continueLobby();
        }
        
        
        /// <summary>
        /// Starts the online friend prompts only when the social center is allowed and in-app
        /// messages have closed. It subscribes to social data changes, tries to show a queued
        /// message now, and schedules the next server request.
        /// </summary>
        public virtual void startOnlineFriendsFlow() {
            PFLog.d(@"startOnlineFriendStatusPooling", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"startOnlineFriendsFlow", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (567) )}));
            if ((this.isSocialCenterAllowed() && this._allInAppClosed)) {
                this.ensureSubscribedOnceOnSocialDataUpdate();
                this.showNextOnlineFriendMessage();
                this.scheduleOnlineFriendsUpdate();
            }

        }
        
        
        /// <summary>
        /// Only one polling timer exists at a time, because any earlier timer is stopped and
        /// detached before a new one-shot timer is created. The interval comes from
        /// ONLINE_FRIENDS_REQUEST_DELAY, which is 8000, cast to float.
        /// </summary>
        public virtual void scheduleOnlineFriendsUpdate() {
            this.disposeOnlineFriendUpdateTimer();
            double interval = HeatLobbyController.ONLINE_FRIENDS_REQUEST_DELAY;
            GameTimer.TimerMode mode = global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE();
            this._onlineFriendsTimer = new GameTimer(((float) (interval) ), mode);
            this._onlineFriendsTimer.Elapsed += new global::System.Action(this.onOnlineFriendsUpdateDelay);
            this._onlineFriendsTimer.Start();
        }
        
        
        /// <summary>
        /// The one-shot timer is released before the request is made, so the finished timer is not
        /// left holding this handler.
        /// </summary>
        public virtual void onOnlineFriendsUpdateDelay() {
            this.disposeOnlineFriendUpdateTimer();
            this.loadAndShowOnlineFriends();
        }
        
        
        /// <summary>
        /// Sets the blocked flag, which showNextOnlineFriendMessage and
        /// isAutoMegabonusTooltipAllowed check, and hides the tooltips that are open now. Calls do
        /// not nest: one continueLobby clears the flag however many blocks came before it.
        /// </summary>
        public virtual void blockLobby() {
            this._isLobbyBlocked = true;
            if ((this._currentOnlineFriendController != null)) {
                this._currentOnlineFriendController.hideTooltip();
            }

            if ((this._availableGiftLobbyTooltipController != null)) {
                this._availableGiftLobbyTooltipController.hideTooltip();
            }

            this._lobbyScreen.hideMegabonusTooltip();
            this._lobbyScreen.blockNoise();
        }
        
        
        /// <summary>
        /// Clears the block, then retries what the block suppressed: the next queued friend
        /// message, the daily streak badge and the mega bonus tooltip.
        /// </summary>
        public virtual void continueLobby() {
            this._isLobbyBlocked = false;
            this.showNextOnlineFriendMessage();
            this.updateMegaBonusView();
            this._lobbyScreen.unblockNoise();
        }
        
        
        /// <summary>
        /// Asks the invite friends service for online friends. The unlocked table ids are sent with
        /// the request, and the continuation gets the communicator result.
        /// </summary>
        public virtual void loadAndShowOnlineFriends() {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_loadAndShowOnlineFriends_535__Fun.__hx_current ?? (HeatLobbyController_loadAndShowOnlineFriends_535__Fun.__hx_current = new HeatLobbyController_loadAndShowOnlineFriends_535__Fun());
            Function onError = new HeatLobbyController_loadAndShowOnlineFriends_366__Fun(handleError);
            try {
                PFLog.d(@"loadAndShowOnlineFriends", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"loadAndShowOnlineFriends", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (608) )}));
                Task<CommunicatorResult> requestTask = this._inviteFriendsService.getOnlineFriends(this._availableTables).getAwaiter();
                AsyncCallStack.csWrap<CommunicatorResult>(requestTask).continueWith<object>(new HeatLobbyController_loadAndShowOnlineFriends_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_loadAndShowOnlineFriends_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex6) {
                global::haxe.lang.Exceptions.exception = ex6;
                object err = ex6;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex6) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Sends two analytics events for a tap on the general button, the second tagged with
        /// source generalbutton, then opens the social center with no tab chosen.
        /// </summary>
        public virtual void onSocialCenterButtonClicked() {
            this._analyticsTracker.trackEvent(@"lobby_socialcenterbutton_clicked", null, default(Null<int>));
            StringMap<object> properties = new StringMap<object>();
            properties.@set("source", (object) (@"generalbutton") );
            this._analyticsTracker.trackEvent(@"socialcenter_reached", properties, default(Null<int>));
            this.showSocialCenterPopup(default(Null<int>));
        }
        
        
        /// <summary>
        /// Opens the social center for a server pop-up, which is tagged inapp in analytics, and
        /// only when isSocialCenterAllowed passes; otherwise it logs and does nothing, and pop-ups
        /// stay unpaused.
        /// </summary>
        public virtual void openSocialCenterPopup(ServerPopupResult serverPopupResult) {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_openSocialCenterPopup_535__Fun.__hx_current ?? (HeatLobbyController_openSocialCenterPopup_535__Fun.__hx_current = new HeatLobbyController_openSocialCenterPopup_535__Fun());
            Function onError = new HeatLobbyController_openSocialCenterPopup_366__Fun(handleError);
            try {
                if (this.isSocialCenterAllowed()) {
                    StringMap<object> properties = new StringMap<object>();
                    properties.@set("source", (object) (@"inapp") );
                    this._analyticsTracker.trackEvent(@"socialcenter_reached", properties, default(Null<int>));
                    PFLog.d(Runtime.concat(@"Selected tab = ", Std.@string(serverPopupResult.data)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"openSocialCenterPopup", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (632) )}));
                    this._serverPopupController.set_paused(true);
                    // The pop-up data is read as a nullable int tab index, and pop-ups stay paused
                    // until the continuation runs.
                    Task<Unit> popupTask = this.showSocialCenterPopup(Null<object>.ofDynamic<int>(serverPopupResult.data)).getAwaiter();
                    AsyncCallStack.csWrap<Unit>(popupTask).continueWith<object>(new HeatLobbyController_openSocialCenterPopup_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_openSocialCenterPopup_39__Fun(onError), null, null);
                }
                else {
                    PFLog.d(@"Social center is not allowed yet", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"openSocialCenterPopup", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (637) )}));
                }

            }
            catch (global::System.Exception ex7) {
                global::haxe.lang.Exceptions.exception = ex7;
                object err = ex7;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex7) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Background music is lowered before the pop-up is built. The chosen tab (null for the
        /// default) and the available table ids are passed to the pop-up before it is added, and
        /// the continuation also gets the pop-up itself.
        /// </summary>
        public virtual Task<Unit> showSocialCenterPopup(Null<int> selectedTab) {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_showSocialCenterPopup_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_showSocialCenterPopup_366__Fun(failTask);
            try {
                this._lobbyScreen.lowerBgMusicVolume();
                SocialCenterPopupController sc = ((SocialCenterPopupController) (this._controllerFactory.createEx<SocialCenterPopupController>(typeof(SocialCenterPopupController), null).withContext(this.viewContext).build()) );
                sc.selectedTab = selectedTab;
                sc.availableTables = this._availableTables;
                this.addController(sc);
                Task<SocialCenterPopupResultType> resultTask = sc.get_result().getAwaiter();
                AsyncCallStack.csWrap<SocialCenterPopupResultType>(resultTask).continueWith<object>(new HeatLobbyController_showSocialCenterPopup_33__Fun(sc, me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_showSocialCenterPopup_39__Fun_0(onError), null, null);
            }
            catch (global::System.Exception ex8) {
                global::haxe.lang.Exceptions.exception = ex8;
                object err = ex8;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex8) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// The playoff schedule is requested as a child-bound event with withoutDelay false.
        /// </summary>
        public virtual void openPlayoffSchedule(ServerPopupResult serverPopupResult) {
            bool withoutDelay = false;
            this.dispatchDivingEvent(new ShowPlayoffsScheduleEvent(new Null<bool>(withoutDelay, true)));
        }
        
        
        /// <summary>
        /// Handles the lobby's own events and returns true for each type it consumes; any other
        /// event returns false.
        /// </summary>
        public override bool handleEvent(IEvent e) {
            if ((e is PrepareForRingAchievedEvent)) {
                PrepareForRingAchievedEvent prepareEvent = ((PrepareForRingAchievedEvent) (e) );
                // The prepare event is given the task that builds the ring achieved controller, so
                // the sender can wait until that controller exists.
                prepareEvent.readyForRingAvhievedAnimation = this.buildRingAchievedController(prepareEvent.currentRingId, prepareEvent.jackpotPrize);
                return true;
            }

            // Uses _ringAchievedController as it stands, so the controller must be set before this
            // event arrives. Background music is stopped before the controller is added.
            if ((e is RingAchievedAnimationStartedEvent)) {
                this._lobbyScreen.stopBGMusic();
                this.addController(this._ringAchievedController);
                return true;
            }

            if ((e is ShowRingAchievedAnimationPopupEvent)) {
                // The popup request is passed on into the ring achieved controller instead of
                // being handled here.
                this._ringAchievedController.dispatchDivingEvent(e);
                return true;
            }

            if ((e is ShowMegabonusTooltipEvent)) {
                this.showMegabonusTooltip();
                return true;
            }

            if ((e is HideMegabonusTooltipEvent)) {
                this._lobbyScreen.hideMegabonusTooltip();
                return true;
            }

            if ((e is BlockPersonalOfferButtonNoiseEvent)) {
                this._lobbyScreen.blockNoise();
                return true;
            }

            if ((e is UnblockPersonalOfferButtonNoiseEvent)) {
                this._lobbyScreen.unblockNoise();
                return true;
            }

            if ((e is ShowProfilePopupEvent)) {
                ShowProfilePopupEvent eventParams = ((ShowProfilePopupEvent) (e) );
                this.showProfilePopup(eventParams.externalUserId);
                return true;
            }

            if ((e is RequestUpdateLobbyEvent)) {
                RequestUpdateLobbyEvent updateEvent = ((RequestUpdateLobbyEvent) (e) );
                // A lobby reload requested by event uses the event's blockUi value to decide
                // whether a spinner is forced.
                this.loadAndShowLobby(new Null<bool>(updateEvent.blockUi, true));
                return true;
            }

            return false;
        }
        
        
        /// <summary>
        /// Builds the ring achieved controller asynchronously and returns a task that the
        /// continuation settles. The ring id and jackpot prize are given to the builder as two
        /// setter functions before the view context is applied.
        /// </summary>
        public virtual Task<Unit> buildRingAchievedController(int ringId, int jackpotPrize) {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_buildRingAchievedController_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_buildRingAchievedController_366__Fun(failTask);
            try {
                Task<RingAchievedController> buildTask = this._controllerFactory.createEx<RingAchievedController>(typeof(RingAchievedController), null).@set(new HeatLobbyController_buildRingAchievedController_713__Fun(ringId)).@set(new HeatLobbyController_buildRingAchievedController_714__Fun(jackpotPrize)).withContext(this.viewContext).buildAsync(CancellationToken.NONE).getAwaiter();
                AsyncCallStack.csWrap<RingAchievedController>(buildTask).continueWith<object>(new HeatLobbyController_buildRingAchievedController_33__Fun(me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_buildRingAchievedController_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex9) {
                global::haxe.lang.Exceptions.exception = ex9;
                object err = ex9;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex9) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// Logs both inputs on each call, then requires the feature to be enabled and its assets
        /// downloaded; either one alone is not enough.
        /// </summary>
        public virtual bool isSocialCenterAllowed() {
            PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(@"isSocialCenterAllowed | isSocialCenterEnabled ", Std.@string(this._socialCenterFeatureStateModel.get_isSocialCenterEnabled())), @" | assetsReady "), Std.@string(this._socialCenterResourceMonitor.get_assetsReady())), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"isSocialCenterAllowed", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (720) )}));
            return (this._socialCenterFeatureStateModel.get_isSocialCenterEnabled() && this._socialCenterResourceMonitor.get_assetsReady());
        }
        
        
        public virtual void onSocialCenterAssetsDownloaded() {
            PFLog.d(@"onSocialCenterAssetsDownloaded", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onSocialCenterAssetsDownloaded", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (725) )}));
            this.updateSocialUI();
        }
        
        
        public virtual void onSocialCenterStatusChanged() {
            PFLog.d(@"onSocialCenterStatusChanged", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onSocialCenterStatusChanged", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (730) )}));
            this.updateSocialUI();
        }
        
        
        /// <summary>
        /// Pushes the current social center flag to both panels and then restarts the online
        /// friends flow, which itself checks the same flag and in-app state.
        /// </summary>
        public virtual void updateSocialUI() {
            PFLog.d(@"updateSocialUI", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"updateSocialUI", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (735) )}));
            bool isSocialEnabled = this.isSocialCenterAllowed();
            this._lobbyScreen.bottomPanel.set_isSocialCenterEnabled(isSocialEnabled);
            this._topPanelController.set_isSocialCenterEnabled(isSocialEnabled);
            this.startOnlineFriendsFlow();
        }
        
        
        /// <summary>
        /// A null forceSpinnerOverlay counts as false. League data and league end bonuses are
        /// requested with the stop token before the base reload; their returned values are not used
        /// here.
        /// </summary>
        public override Task<Unit> loadAndShowLobby(Null<bool> forceSpinnerOverlay) {
            bool shouldForceSpinnerOverlay = forceSpinnerOverlay.hasValue && forceSpinnerOverlay.@value;
            this._leagueService.updateLeagueData(this.get_stopToken());
            this._leagueService.getLeagueEndBonuses(this.get_stopToken());
            return base.loadAndShowLobby(new Null<bool>(shouldForceSpinnerOverlay, true));
        }
        
        
        /// <summary>
        /// Applies a lobby update without awaiting anything, so the returned task is already
        /// settled when this method returns. Unlike setupLobby, it does not touch the top panel,
        /// the rooms list or the sound.
        /// </summary>
        public override Task<Unit> onLobbyUpdated(LobbyDTO lobby) {
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_onLobbyUpdated_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_onLobbyUpdated_366__Fun(failTask);
            try {
                this._lobbyData = lobby;
                this._availableTables = this.getAvailableTables(lobby.rooms);
                this.handleNewLobbyData(lobby);
                this.setPromotionsData(lobby);
                this.updateMegabonusIndicatorState();
                this.setupBottomPanel(lobby.player);
                // setResult has its own try so that a throw from completing the source goes to
                // failTask directly rather than back through onError.
                try {
                    taskCompletionSource.setResult(null);
                }
                catch (global::System.Exception ex10) {
                    global::haxe.lang.Exceptions.exception = ex10;
                    object err1 = ex10;
                    if ((err1 is global::haxe.lang.HaxeException)) {
                        err1 = ((global::haxe.lang.HaxeException) (ex10) ).obj;
                    }

                    failTask.__hx_invoke1_o(0d, err1);
                }

            }
            catch (global::System.Exception ex11) {
                global::haxe.lang.Exceptions.exception = ex11;
                object err = ex11;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex11) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        public override void updatePushNotifications() {
            base.updatePushNotifications();
            this._megabonusService.updatePushNotifications();
        }
        
        
        /// <summary>
        /// Both social network connect and disconnect clear all queued server pop-ups before ending
        /// the lobby, so none of them is shown after the lobby result is set.
        /// </summary>
        public virtual void onFbConnectEvent(object eventData) {
            this._serverPopupController.clearPopups();
            this.complete(LobbyResult.Connect);
        }
        
        
        public virtual void onFbDisconnectEvent(object eventData) {
            this._serverPopupController.clearPopups();
            this.complete(LobbyResult.Logout);
        }
        
        
        /// <summary>
        /// Gates open only once: the flag is set, this listener removes itself, and the mega bonus
        /// badge and tooltip checks, which require the flag, run at once.
        /// </summary>
        public virtual void onGatesOpened(object eventData) {
            this._gatesOpened = true;
            this._eventDispatcher.removeListener(@"GATES_OPENED", new Closure(((object) (this) ), @"onGatesOpened", 1127643634));
            this.updateMegaBonusView();
        }
        
        
        /// <summary>
        /// Refreshes the daily streak badge and then offers the automatic tooltip; each step has
        /// its own gate.
        /// </summary>
        public virtual void updateMegaBonusView() {
            this.updateMegaBonusDailyStreakInidicator();
            this.showMegabonusTooltip();
        }
        
        
        public virtual void showMegabonusTooltip() {
            if (this.isAutoMegabonusTooltipAllowed()) {
                this._lobbyScreen.showMegabonusTooltip();
            }

        }
        
        
        /// <summary>
        /// Returns the ids of every unlocked table across all game modes, using a cached mapping
        /// function from table to id.
        /// </summary>
        public virtual Array<object> getAvailableTables(Array<object> rooms) {
            Array<object> unlockedTables = this._tableSelectionStrategy.getUnlockedTables(rooms, TableSelectionFilter.All);
            Function toTableId = HeatLobbyController_getAvailableTables_795__Fun.__hx_current ?? (HeatLobbyController_getAvailableTables_795__Fun.__hx_current = new HeatLobbyController_getAvailableTables_795__Fun());
            return unlockedTables.map<object>(toTableId);
        }
        
        
        /// <summary>
        /// Fills the top panel with the user info, the guest flag and the real balance.
        /// </summary>
        public virtual void setupTopPanel(bool isGuestUser) {
            this._topPanelController.setupData(this._userDataProvider.userInfo, new Null<bool>(isGuestUser, true));
            this._topPanelController.setTotalChipsAmount(this._balance.get_realBalance());
        }
        
        
        public virtual void setupBottomPanel(PlayerDTO playerInfo) {
            this._lobbyScreen.bottomPanel.setSpecialBonusData(playerInfo.BonusTime);
        }
        
        
        /// <summary>
        /// The server pop-up list is searched for a pending room unlock so the rooms view can show
        /// that room accordingly.
        /// </summary>
        public virtual void setupRoomsListView(Array<object> rooms, Null<double> targetTableId, Array<object> pops) {
            RoomUnlockInfo roomUnlockInfo = this._serverPopupController.getUnlockedRoomUnlockInfo(pops);
            this._lobbyScreen.setRoomsData(rooms, targetTableId, roomUnlockInfo);
        }
        
        
        /// <summary>
        /// Plays the highest affordable table of the requested game mode, or of mode ph if none is
        /// found. Server pop-ups stay paused through the fast purchase branch and are only cleared
        /// and resumed when the game starts.
        /// </summary>
        public override void onPlayNow(ServerPopupResult serverPopupResult) {
            base.onPlayNow(serverPopupResult);
            this._serverPopupController.set_paused(true);
            TableToPlay tableToPlay = ((TableToPlay) (serverPopupResult.data) );
            LobbyTableDTO highestAffordableTable = this._tableSelectionStrategy.getHighestAffordableTable(this._lobbyData.rooms, TableSelectionFilter.ByTableGameMode(tableToPlay.gameMode));
            if ((highestAffordableTable == null)) {
                highestAffordableTable = this._tableSelectionStrategy.getHighestAffordableTable(this._lobbyData.rooms, TableSelectionFilter.ByTableGameMode(@"ph"));
            }

            // The real balance decides the path. For example, a balance of 500 against a minimum
            // buy-in of 1000 starts a fast purchase, while 1500 leaves the lobby for that table.
            if ((this._balance.get_realBalance() < highestAffordableTable.minimumBuyIn)) {
                this.proceedFastPurchase(FastPurchaseOrigin.PlayNowInAppAction, highestAffordableTable.id, highestAffordableTable.gameMode, highestAffordableTable.minimumBuyIn, highestAffordableTable.bigBlind, highestAffordableTable.fastPurchaseMultiplier);
            }
            else {
                this._serverPopupController.clearPopups();
                this._serverPopupController.set_paused(false);
                this.complete(LobbyResult.OnlineGame(highestAffordableTable.id, highestAffordableTable.gameMode, highestAffordableTable.minimumBuyIn, default(Null<double>)));
            }

        }
        
        
        /// <summary>
        /// Joins the table matched by the requested minimum buy-in and game mode. If no table
        /// matches, pop-ups are simply resumed and the lobby stays open.
        /// </summary>
        public override void onJoinTable(ServerPopupResult serverPopupResult) {
            base.onJoinTable(serverPopupResult);
            this._serverPopupController.set_paused(true);
            TableToPlay tableToPlay = ((TableToPlay) (serverPopupResult.data) );
            LobbyTableDTO table = this._tableSelectionStrategy.getTableForJoinByMinBuyIn(tableToPlay.minBuyIn, this._lobbyData.rooms, TableSelectionFilter.ByTableGameMode(tableToPlay.gameMode));
            if ((table != null)) {
                if ((this._balance.get_realBalance() < table.minimumBuyIn)) {
                    this.proceedFastPurchase(FastPurchaseOrigin.JoinTableInAppAction, table.id, table.gameMode, table.minimumBuyIn, table.bigBlind, table.fastPurchaseMultiplier);
                }
                else {
                    this._serverPopupController.clearPopups();
                    this._serverPopupController.set_paused(false);
                    this.complete(LobbyResult.OnlineGame(table.id, table.gameMode, table.minimumBuyIn, default(Null<double>)));
                }

            }
            else {
                this._serverPopupController.set_paused(false);
            }

        }
        
        
        /// <summary>
        /// Logs the table title to analytics, then either opens the buy-in pop-up, starts a fast
        /// purchase when the balance is below the table's minimum buy-in, or leaves the lobby at
        /// the minimum buy-in.
        /// </summary>
        public virtual void onGameTableSelected(RoomTableModel table) {
            PFLog.d(@"Game Table selected", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onGameTableSelected", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (857) )}));
            StringMap<object> properties = new StringMap<object>();
            properties.@set("NameOfTheTableSelected", (object) (table.title) );
            this._analyticsTracker.trackEvent(@"Lobby_TableView_TableButton_Clicked", properties, default(Null<int>));
            if (this.isBuyInPopupAllowed(table.gameMode)) {
                this.showBuyInPopup(table.id, table.gameMode, table.minBuyIn, table.maxBuyIn, table.bigBlind, table.fastPurchaseMultiplier);
            }
            else if ((this._balance.get_realBalance() < table.minBuyIn)) {
                this.proceedFastPurchase(FastPurchaseOrigin.LobbyTableSelectedWithAutoBuyIn, table.id, table.gameMode, table.minBuyIn, table.bigBlind, table.fastPurchaseMultiplier);
            }
            else {
                this.complete(LobbyResult.OnlineGame(table.id, table.gameMode, table.minBuyIn, default(Null<double>)));
            }

        }
        
        
        /// <summary>
        /// Mode phHeroZero never gets a buy-in pop-up. Any other mode gets one unless the A/B test
        /// enables automatic buy-in on play now.
        /// </summary>
        public virtual bool isBuyInPopupAllowed(string tableGameMode) {
            if (string.Equals(tableGameMode, @"phHeroZero")) {
                return false;
            }

            return (this._abTestProvider.playNowAutoBuyIn() == false);
        }
        
        
        /// <summary>
        /// The top panel always shows the real balance, not the display value passed in.
        /// </summary>
        public override void onBalanceChanged(double prev, double displayValue) {
            base.onBalanceChanged(prev, displayValue);
            this._topPanelController.setTotalChipsAmount(this._balance.get_realBalance());
        }
        
        
        public override void blockViewEvents() {
            this._lobbyScreen.disable(true);
        }
        
        
        public override void unblockViewEvents() {
            this._lobbyScreen.disable(false);
        }
        
        
        /// <summary>
        /// The bottom panel timer is reset from the bonus time of the claim result after the base
        /// class has stored the data.
        /// </summary>
        public override void setSpecialBonusData(ClaimBonusResultDTO bonusData) {
            base.setSpecialBonusData(bonusData);
            this._lobbyScreen.bottomPanel.setSpecialBonusData(bonusData.bonusTime);
        }
        
        
        public override void resetCollectSpecialBonusUIState() {
            this._lobbyScreen.bottomPanel.showCollectButton();
        }
        
        
        /// <summary>
        /// Opens the social center on tab 1 from the gifts button. The button's own listener is
        /// removed first, so repeated taps cannot open several pop-ups while this one runs.
        /// </summary>
        public virtual void onGifts() {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_onGifts_535__Fun.__hx_current ?? (HeatLobbyController_onGifts_535__Fun.__hx_current = new HeatLobbyController_onGifts_535__Fun());
            Function onError = new HeatLobbyController_onGifts_366__Fun(handleError);
            try {
                this._lobbyScreen.bottomPanel.openGiftsButtonClicked.@remove(new Closure(((object) (this) ), @"onGifts", 708350180));
                this._analyticsTracker.trackEvent(@"lobby_giftbutton_clicked", null, default(Null<int>));
                StringMap<object> properties = new StringMap<object>();
                properties.@set("source", (object) (@"gifts") );
                this._analyticsTracker.trackEvent(@"socialcenter_reached", properties, default(Null<int>));
                Task<Unit> popupTask = this.showSocialCenterPopup(new Null<int>(((int) (1) ), true)).getAwaiter();
                AsyncCallStack.csWrap<Unit>(popupTask).continueWith<object>(new HeatLobbyController_onGifts_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_onGifts_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex12) {
                global::haxe.lang.Exceptions.exception = ex12;
                object err = ex12;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex12) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// The intro sound plays only on a first load; reloads go straight to background music.
        /// </summary>
        public virtual void startSound(bool reloaded) {
            if ((reloaded == false)) {
                this._lobbyScreen.playIntroSound();
            }

            this._lobbyScreen.startBGMusic();
        }
        
        
        /// <summary>
        /// The bonus timer and the get chips buttons both record a USER_BUY_ACTION event, each with
        /// its own source tag, before opening their own payment page.
        /// </summary>
        public virtual void onBonusTimerClick() {
            PFLog.d(@"Bonus timer click", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onBonusTimerClick", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (918) )}));
            this._analyticsTracker.trackEvent(@"USER_BUY_ACTION", ES.userBuyActionEvent(@"LOBBY_BONUS_TIMER"), default(Null<int>));
            this.showPaymentPage(PurchaseScreen.GeneralPaymentPageLobbyBonusTimer);
        }
        
        
        public virtual void onGetChips() {
            PFLog.d(@"Get chips", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"onGetChips", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (924) )}));
            this._analyticsTracker.trackEvent(@"USER_BUY_ACTION", ES.userBuyActionEvent(@"LOBBY_GET_CHIPS"), default(Null<int>));
            this.showPaymentPage(PurchaseScreen.GeneralPaymentPageLobby);
        }
        
        
        /// <summary>
        /// Extends base bonus collection. The returned task is settled by the continuation, which
        /// receives the same params after the base task.
        /// </summary>
        public override Task<Unit> showSpecialBonusCollecting(ShowSpecialBonusCollectingParams @params) {
            HeatLobbyController me = this;
            TaskCompletionSource<Unit> taskCompletionSource = new TaskCompletionSource<Unit>((CancellationTokenSource) null);
            Function failTask = new HeatLobbyController_showSpecialBonusCollecting_546__Fun(taskCompletionSource);
            Function onError = new HeatLobbyController_showSpecialBonusCollecting_366__Fun(failTask);
            try {
                Task<Unit> baseTask = base.showSpecialBonusCollecting(@params).getAwaiter();
                AsyncCallStack.csWrap<Unit>(baseTask).continueWith<object>(new HeatLobbyController_showSpecialBonusCollecting_33__Fun(@params, me, onError, taskCompletionSource, failTask), null, null).continueWith<object>(new HeatLobbyController_showSpecialBonusCollecting_39__Fun_0(onError), null, null);
            }
            catch (global::System.Exception ex13) {
                global::haxe.lang.Exceptions.exception = ex13;
                object err = ex13;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex13) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

            return taskCompletionSource.task;
        }
        
        
        /// <summary>
        /// Time left is read from the bottom panel timer view.
        /// </summary>
        public virtual int getSpecialBonusReadyTimeLeft() {
            return this._lobbyScreen.bottomPanel.get_specialBonusTimeLeft();
        }
        
        
        /// <summary>
        /// Logs every input, then allows the gift tooltip only when the social center is allowed,
        /// the feature switch is on, it has not been shown yet by this controller, and at least one
        /// gift exists; zero gifts means no tooltip.
        /// </summary>
        public virtual bool isNeedDisplayGiftAvailableTooltip() {
            PFLog.d(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(@"isNeedDisplayGiftAvailableTooltip | isSocialCenterAllowed ", Std.@string(this.isSocialCenterAllowed())), @" |  isAvailableGiftsLobbyTooltipEnabled | "), Std.@string(this._socialCenterFeatureStateModel.get_isAvailableGiftsLobbyTooltipEnabled())), @" | _availableGiftLobbyTooltipShown "), Std.@string(this._availableGiftLobbyTooltipShown)), @" | gifts "), Runtime.toString(this._socialDataProvider.getGiftsCount())), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"isNeedDisplayGiftAvailableTooltip", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (955) )}));
            return (((this.isSocialCenterAllowed() && this._socialCenterFeatureStateModel.get_isAvailableGiftsLobbyTooltipEnabled()) && (this._availableGiftLobbyTooltipShown == false)) && (this._socialDataProvider.getGiftsCount() > ((int) (0) )));
        }
        
        
        /// <summary>
        /// The shown flag is set before the tooltip is built, so the tooltip appears at most once
        /// for each controller instance even if its result never arrives.
        /// </summary>
        public virtual void showAvailableGiftLobbyTooltip() {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_showAvailableGiftLobbyTooltip_535__Fun.__hx_current ?? (HeatLobbyController_showAvailableGiftLobbyTooltip_535__Fun.__hx_current = new HeatLobbyController_showAvailableGiftLobbyTooltip_535__Fun());
            Function onError = new HeatLobbyController_showAvailableGiftLobbyTooltip_366__Fun(handleError);
            try {
                PFLog.d(@"showAvailableGiftLobbyTooltip", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"showAvailableGiftLobbyTooltip", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (964) )}));
                this._availableGiftLobbyTooltipShown = true;
                this._availableGiftLobbyTooltipController = ((LobbyGiftAvailableTooltipController) (this._controllerFactory.createEx<LobbyGiftAvailableTooltipController>(typeof(LobbyGiftAvailableTooltipController), null).withContext(this.viewContext).build()) );
                this.addController(this._availableGiftLobbyTooltipController);
                Task<LobbyGiftAvailableTooltipControllerResult> resultTask = this._availableGiftLobbyTooltipController.get_result().getAwaiter();
                AsyncCallStack.csWrap<LobbyGiftAvailableTooltipControllerResult>(resultTask).continueWith<object>(new HeatLobbyController_showAvailableGiftLobbyTooltip_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_showAvailableGiftLobbyTooltip_39__Fun(onError), null, null);
            }
            catch (global::System.Exception ex14) {
                global::haxe.lang.Exceptions.exception = ex14;
                object err = ex14;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex14) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Removing before adding makes the call idempotent: each startOnlineFriendsFlow call
        /// leaves exactly one showNextOnlineFriendMessage listener on the data signal.
        /// </summary>
        public virtual void ensureSubscribedOnceOnSocialDataUpdate() {
            this._socialDataProvider.dataChanged.@remove(new Closure(((object) (this) ), @"showNextOnlineFriendMessage", 2137436102));
            this._socialDataProvider.dataChanged.@add(new Closure(((object) (this) ), @"showNextOnlineFriendMessage", 2137436102));
        }
        
        
        public virtual void unsubscribeFromSocialDataUpdate() {
            this._socialDataProvider.dataChanged.@remove(new Closure(((object) (this) ), @"showNextOnlineFriendMessage", 2137436102));
        }
        
        
        /// <summary>
        /// Shows at most one prompt at a time. It needs an active lobby, social assets, no block,
        /// restored purchases, and no friend message or gift tooltip on screen; if any of these
        /// fails, the call does nothing and the queue is kept.
        /// </summary>
        public virtual void showNextOnlineFriendMessage() {
            HeatLobbyController me = this;
            Function handleError = HeatLobbyController_showNextOnlineFriendMessage_535__Fun.__hx_current ?? (HeatLobbyController_showNextOnlineFriendMessage_535__Fun.__hx_current = new HeatLobbyController_showNextOnlineFriendMessage_535__Fun());
            Function onError = new HeatLobbyController_showNextOnlineFriendMessage_366__Fun(handleError);
            try {
                if (this.get_isActive() && this._socialCenterResourceMonitor.get_assetsReady() && (this._isLobbyBlocked == false) && this._isPurchaseRestored && (this._currentOnlineFriendController == null) && (this._availableGiftLobbyTooltipController == null)) {
                    // The gift tooltip takes priority over friend messages. Social data updates
                    // are dropped first, so a data change cannot start a friend message while the
                    // tooltip is up.
                    if (this.isNeedDisplayGiftAvailableTooltip()) {
                        this.unsubscribeFromSocialDataUpdate();
                        this.showAvailableGiftLobbyTooltip();
                        return ;
                    }

                    PFLog.d(Runtime.concat(@"showNextOnlineFriendMessage | _onlineFriends.length ", Runtime.toString(this._onlineFriends.length)), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"showNextOnlineFriendMessage", @"heat.lobby.HeatLobbyController", @"HeatLobbyController.hx"}, new int[]{1981972957}, new double[]{((int) (997) )}));
                    if ((this._onlineFriends.length > ((int) (0) ))) {
                        // The head of the queue is removed as it is shown, so each friend is
                        // announced once; an empty queue leaves nothing to show.
                        OnlineFriendDataDTO onlineFriend = ((OnlineFriendDataDTO) (this._onlineFriends.shift().value) );
                        this._currentOnlineFriendController = ((OnlineFriendMessageController) (this._controllerFactory.createEx<OnlineFriendMessageController>(typeof(OnlineFriendMessageController), null).withContext(this.viewContext).build()) );
                        this._currentOnlineFriendController.setupData(onlineFriend);
                        this.addController(this._currentOnlineFriendController);
                        Task<OnlineFriendMessageResultType> resultTask = this._currentOnlineFriendController.get_result().getAwaiter();
                        AsyncCallStack.csWrap<OnlineFriendMessageResultType>(resultTask).continueWith<object>(new HeatLobbyController_showNextOnlineFriendMessage_33__Fun(me, onError), null, null).continueWith<object>(new HeatLobbyController_showNextOnlineFriendMessage_39__Fun(onError), null, null);
                    }

                }

            }
            catch (global::System.Exception ex15) {
                global::haxe.lang.Exceptions.exception = ex15;
                object err = ex15;
                if ((err is global::haxe.lang.HaxeException)) {
                    err = ((global::haxe.lang.HaxeException) (ex15) ).obj;
                }

                onError.__hx_invoke1_o(0d, err);
            }

        }
        
        
        /// <summary>
        /// Stops the timer and detaches the handler before dropping it. The -= works with a new
        /// delegate because delegates compare equal by target and method. Safe to call when no
        /// timer exists.
        /// </summary>
        public virtual void disposeOnlineFriendUpdateTimer() {
            if ((this._onlineFriendsTimer != null)) {
                this._onlineFriendsTimer.Stop();
                this._onlineFriendsTimer.Elapsed -= new global::System.Action(this.onOnlineFriendsUpdateDelay);
                this._onlineFriendsTimer = null;
            }

        }
        
        
        public virtual void joinGame(double gameId) {
            this.complete(LobbyResult.JoinGame(gameId));
        }
        
        
        /// <summary>
        /// The automatic mega bonus tooltip needs the gates open, the bonus ready for use, an
        /// unblocked lobby, restored purchases, the service's auto mission tooltip switch, and a
        /// nonzero level experience value; a player with 0 experience points never gets it.
        /// </summary>
        public virtual bool isAutoMegabonusTooltipAllowed() {
            return this._gatesOpened && this._megabonusService.get_isMegabonusReadyForUse() && (this._isLobbyBlocked == false) && this._isPurchaseRestored && this._megabonusService.get_isAutoMissionTooltip() && (this._userDataProvider.userInfo.Experience.LevelExPoints != 0);
        }
        
        
        /// <summary>
        /// After the base result is reset the lobby is usable again, so the next queued friend
        /// message is tried.
        /// </summary>
        public override void resetResult() {
            base.resetResult();
            this.showNextOnlineFriendMessage();
        }
        
        
        /// <summary>
        /// When the payload has no promotions, null is passed to the service as the daily streak
        /// promotion.
        /// </summary>
        public virtual void setPromotionsData(LobbyDTO data) {
            MegabonusDailyStreakPromotion dailyStreak = ((data.promotions) != null ? data.promotions.megabonusDailyStreakPromotion : null);
            this._megabonusService.setPromotionData(dailyStreak);
        }
        
        
        /// <summary>
        /// Returns a list of exactly 10 placeholder friends; the counter is increased before each
        /// push, but the loop still stops after the tenth one.
        /// </summary>
        public virtual Array<object> createFakeOnlineFriends() {
            Array<object> fakeFriends = new Array<object>();
            int i = 0;
            while ((i < ((int) (10) ))) {
                i++;
                fakeFriends.push(this.createFakeFriend());
            }

            return fakeFriends;
        }
        
        
        /// <summary>
        /// Builds one placeholder friend with fixed sample values, including a small blind of 200
        /// and a big blind of 400.
        /// </summary>
        public virtual OnlineFriendDataDTO createFakeFriend() {
            OnlineFriendDataDTO dto = new OnlineFriendDataDTO();
            dto.userId = 1000d;
            dto.status = @"";
            dto.displayName = @"SampleFriend";
            dto.imageUrl = default(string);
            dto.gameId = @"123";
            dto.tableName = @"String String";
            dto.smallBlind = 200d;
            dto.bigBlind = 400d;
            return dto;
        }
        
        
        /// <summary>
        /// The sound-stopped flag set here keeps setupLobby from restarting music until the stopped
        /// handler below clears it.
        /// </summary>
        public virtual void contentWithSoundStartedDisplayingEventHandler(object data) {
            this._lobbySoundStopped = true;
            this._lobbyScreen.stopBGMusic();
        }
        
        
        public virtual void contentWithSoundStoppedDisplayingEventHandler(object data) {
            this._lobbySoundStopped = false;
            this._lobbyScreen.startBGMusic();
        }
        
        /// <summary>
        /// Interval for the one-shot online friends timer, set to 8000 in the static constructor.
        /// </summary>
        public static double ONLINE_FRIENDS_REQUEST_DELAY;

        public SocialServiceCommunicator _socialServiceCommunicator;

        public IProjectConfig _projectConfig;

        public AppboyUserDataProvider _appboyUserDataProvider;

        public SocialCenterResourceMonitor _socialCenterResourceMonitor;

        public SocialDataProvider _socialDataProvider;

        public ILobbyFeaturesProvider _lobbyFeaturesProvider;

        public MegaBonusResourceMonitor _megaBonusResourceMonitor;

        public MegabonusService _megabonusService;

        public SocialCenterFeatureStateModel _socialCenterFeatureStateModel;

        public InviteFriendsServiceCommunicator _inviteFriendsService;

        public ITableSelectionStrategy _tableSelectionStrategy;

        public LeagueService _leagueService;

        /// <summary>
        /// Set only by onMegabonusAssetsReady after the monitor confirms the assets;
        /// isMegaBonusReady reads it.
        /// </summary>
        public bool _isMegaBonusResourcesReady;

        public BaseTopPanelController _topPanelController;

        public HeatLobbyViewPresenter _lobbyScreen;

        /// <summary>
        /// The gift tooltip on screen, if any; while it is set, showNextOnlineFriendMessage shows
        /// nothing else.
        /// </summary>
        public LobbyGiftAvailableTooltipController _availableGiftLobbyTooltipController;

        /// <summary>
        /// The friend message on screen, if any; while it is set, no further friend message is
        /// taken from the queue.
        /// </summary>
        public OnlineFriendMessageController _currentOnlineFriendController;

        /// <summary>
        /// True between blockLobby and continueLobby; the friend message and mega bonus tooltip
        /// checks refuse to show while it is set.
        /// </summary>
        public bool _isLobbyBlocked;

        /// <summary>
        /// Queue of OnlineFriendDataDTO entries stored as objects and consumed from the front.
        /// </summary>
        public Array<object> _onlineFriends;

        /// <summary>
        /// Null whenever no online friends request is pending.
        /// </summary>
        public GameTimer _onlineFriendsTimer;

        public AdvertisementController _advertisementController;

        /// <summary>
        /// Non-null while a profile pop-up exists; showProfilePopup refuses to open another while
        /// it is set.
        /// </summary>
        public LoadAndShowProfileController _playerProfileController;

        /// <summary>
        /// Ids of the unlocked tables from the latest lobby payload, refreshed by setupLobby and
        /// onLobbyUpdated.
        /// </summary>
        public Array<object> _availableTables;

        /// <summary>
        /// Becomes true once on the GATES_OPENED event and stays true; the mega bonus badge and
        /// tooltip checks require it.
        /// </summary>
        public bool _gatesOpened;

        /// <summary>
        /// Gates the online friends flow and the daily streak badge; both do nothing while it is
        /// false.
        /// </summary>
        public bool _allInAppClosed;

        public LobbyDTO _lobbyData;

        public bool _isMegabonusPopupInProgress;

        /// <summary>
        /// True while other content with sound is on screen; setupLobby reads it before starting
        /// lobby sound.
        /// </summary>
        public bool _lobbySoundStopped;

        public RingAchievedController _ringAchievedController;

        public bool _availableGiftLobbyTooltipShown;

        /// <summary>
        /// Sets the polling interval to 8000 before any instance can schedule a request.
        /// </summary>
        static HeatLobbyController() {
            HeatLobbyController.ONLINE_FRIENDS_REQUEST_DELAY = ((double) (8000) );
        }
    }
}
