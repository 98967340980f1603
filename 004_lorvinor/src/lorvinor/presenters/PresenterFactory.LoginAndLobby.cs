/*
 * Builds presenters and their views for the login, lobby, purchase, popup and social screens. Each
 * method resolves a presenter from _serviceLocator by the given type and asks it for its view
 * type. It has _uiFactory build that view and then hands the view to the presenter; popups also
 * receive a SoundController from the locator and the view's contentManager. Synchronous methods
 * return the ready presenter and let any exception escape to the caller. Asynchronous methods
 * return a task at once and leave its completion to continuation objects chained after view
 * creation, with failures passed along an onError → error → task chain.
 */
using System;
using hxasync.cancellation;
using Autofac;
using haxe.lang;
using System.ComponentModel;
using hxasync;
using hxasync.tools;
using hxautofac;
using britevex.shared;
using sydenor.common.ui;
using heat.views.common.commonPopups;
using lorvinor.presenters.popup;
using lorvinor.presenters.popup.serverselect;
using lorvinor.presenters.popup.friendmessages;
using heat.views.login.splashScreen;
using lorvinor.authentication.presenters;
using heat.views.lobby.selectTable.topPanel;
using heat.profile.avatars;
using heat.views.lobby.popups.profile;
using heat.personalOffers.lobby;
using heat.views.lobby.selectTable;
using heat.lobby.presenters;
using heat.views.lobby.popups.roomUnlocked;
using heat.views.lobby.popups.purchaseSuccessfullV2;
using lorvinor.purchase.ui.paymentpage.general.presenters;
using lorvinor.sound;
using heat.views.lobby.selectTable.rewardedVideos;
using lorvinor.advertisement.presenters;
using lorvinor.gametable.levelUp;
using heat.socialcenter.sounds;
using heat.socialcenter.popup;
using heat.views.ext.social;
using heat.socialcenter.popup.invites;
using lorvinor.invitefriends.presenters;
using heat.views.lobby.popups.inviteFriends;

namespace lorvinor.presenters{
	using Type = System.Type;
	public partial class PresenterFactory : IInjectable {
		
		/// <summary>
		/// Builds the reconnect popup asynchronously. Nothing in this method sets a result on tcs,
		/// so the returned task is settled only by the handler objects created here. Unlike the
		/// login and lobby variants, the first continuation also receives the factory itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Task<ReconnectPopupPresenter> createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter(Type presenterType, CancellationToken cancellationToken){
			// _gthis is handed to the first continuation below, so that object keeps a reference
			// to this factory after the method returns.
			PresenterFactory _gthis = this;
			// The completion source is built with no cancellation source. The caller's
			// cancellationToken reaches only the view creation call, not this task.
			TaskCompletionSource<ReconnectPopupPresenter> tcs = new TaskCompletionSource<ReconnectPopupPresenter>(( default(CancellationTokenSource) ));
			// error is the only handler shown here that holds tcs. A failure reaches the returned
			// task only by passing through it.
			Function error = new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter_546__Fun(tcs);
			// onError wraps error, so both the catch block and the second continuation report
			// failures along onError → error → tcs.
			Function onError = new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter_366__Fun(error);
			try {
				// The presenter must exist first, because the view type to build is read from it.
				// A wrong type from the locator makes this cast throw InvalidCastException, which
				// lands in the catch below rather than escaping to the caller.
				ReconnectPopupPresenter presenter = (( ReconnectPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// The first continuation gets the presenter, the factory, onError and tcs to
				// finish the setup. The second continuation is chained after the first and holds
				// only onError, so it can report a failure but cannot complete tcs directly.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<SceneGenericPopupView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter_33__Fun(presenter, _gthis, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ReconnectPopupPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				// Records the caught exception in the static haxe.lang.Exceptions.exception slot.
				// Every catch in this file writes to that same slot, so it only holds the latest
				// exception.
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				// A HaxeException wraps a thrown Haxe value. Unwrapping it hands onError the
				// original thrown object, while any other exception is passed unchanged.
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				// e is passed in the object slot of the one-argument invoke; the numeric slot gets
				// 0 and carries nothing.
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// The task is returned even when the try block failed. In that case onError has
			// already run synchronously before the caller receives the task.
			return tcs.task;
		}
		
		/// <summary>
		/// Builds the exit-game popup synchronously: presenter, then its view, then a
		/// SoundController, then init. There is no try block, so a failed resolve, cast or view
		/// build throws straight to the caller and no presenter is returned.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual ExitGamePopupPresenter createAndInitializePopup_pf_presenters_popup_SystemPopupResult_heat_views_common_commonPopups_SceneGenericPopupView_pf_presenters_popup_ExitGamePopupPresenter(Type presenterType){
			// The view type comes from this presenter, so this line must run before the view is
			// created.
			ExitGamePopupPresenter presenter = (( ExitGamePopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// Both the exit and reconnect popups use SceneGenericPopupView. Which view class is
			// actually built comes from getViewType().
			SceneGenericPopupView screen = this._uiFactory.createAndInitialize<SceneGenericPopupView>(( ( IPresenter ) (presenter) ).getViewType());
			// The SoundController is resolved on each call. Whether callers share one instance
			// depends on how the locator registers it.
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( ExitGamePopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the config selection popup in the same synchronous steps as the exit popup, but
		/// on a SceneServiceView.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual ConfigSelectPopupPresenter createAndInitializePopup_pf_config_ConfigDto_heat_views_common_commonPopups_SceneServiceView_pf_presenters_popup_serverselect_ConfigSelectPopupPresenter(Type presenterType){
			ConfigSelectPopupPresenter presenter = (( ConfigSelectPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// init on the next line receives both this view and its contentManager, so the built
			// view must expose that member.
			heat.views.common.commonPopups.SceneServiceView screen = this._uiFactory.createAndInitialize<heat.views.common.commonPopups.SceneServiceView>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( ConfigSelectPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the age-gate popup asynchronously, in the same shape as the reconnect popup. The
		/// first continuation receives the factory as well as the presenter, onError and tcs.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Task<lorvinor.presenters.popup.agegate.AgeGatePopupPresenter> createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter(Type presenterType, CancellationToken cancellationToken){
			PresenterFactory _gthis = this;
			// As elsewhere, no cancellation source is attached to this task, so only the view
			// creation call sees cancellationToken.
			TaskCompletionSource<lorvinor.presenters.popup.agegate.AgeGatePopupPresenter> tcs = new TaskCompletionSource<lorvinor.presenters.popup.agegate.AgeGatePopupPresenter>(( default(CancellationTokenSource) ));
			Function error = new PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_546__Fun(tcs);
			Function onError = new PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_366__Fun(error);
			try {
				// A failed resolve or cast here does not throw to the caller. It is reported
				// through onError, and the caller only sees the task.
				lorvinor.presenters.popup.agegate.AgeGatePopupPresenter presenter = (( lorvinor.presenters.popup.agegate.AgeGatePopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// The view is built as a SceneAgeGateView. The chained continuations take over
				// from here, and this method adds nothing to tcs itself.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<SceneAgeGateView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_33__Fun(presenter, _gthis, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializePopupAsync_Unit_heat_views_common_commonPopups_SceneAgeGateView_pf_presenters_popup_agegate_AgeGatePopupPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				// Unwrapping keeps the Haxe-thrown value intact for the error chain rather than
				// passing its C# wrapper.
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// The caller always gets the task back, including when the synchronous part failed.
			return tcs.task;
		}
		
		/// <summary>
		/// Builds the login screen asynchronously. Unlike the popup variants, the first
		/// continuation gets no factory reference, only the presenter, onError and tcs.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Task<LoginScreenPresenter> createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter(Type presenterType, CancellationToken cancellationToken){
			// This task is settled only through the continuation objects or the error chain. It is
			// never tied to cancellationToken here.
			TaskCompletionSource<LoginScreenPresenter> tcs = new TaskCompletionSource<LoginScreenPresenter>(( default(CancellationTokenSource) ));
			Function error = new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter_546__Fun(tcs);
			Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter_366__Fun(error);
			try {
				// The login presenter has to be resolved before the view, because its
				// getViewType() selects the SceneConnectFBView to build.
				LoginScreenPresenter presenter = (( LoginScreenPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// Same two-stage chain as the popups: the first continuation finishes the setup,
				// and the second holds only onError for reporting.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<SceneConnectFBView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter_33__Fun(presenter, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				// Overwrites the shared static exception slot, in the same way as the other catch
				// blocks.
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// Returned to the caller whether or not onError has already been invoked.
			return tcs.task;
		}
		
		/// <summary>
		/// Builds the lobby top panel asynchronously. The synchronous counterpart below builds the
		/// same pair without a task.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Task<TopPanelViewPresenter> createAndInitializeAsync_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter(Type presenterType, CancellationToken cancellationToken){
			TaskCompletionSource<TopPanelViewPresenter> tcs = new TaskCompletionSource<TopPanelViewPresenter>(( default(CancellationTokenSource) ));
			Function error = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter_546__Fun(tcs);
			Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter_366__Fun(error);
			try {
				// A cast failure for TopPanelViewPresenter is caught below and reported through
				// onError instead of being thrown.
				TopPanelViewPresenter presenter = (( TopPanelViewPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// The first continuation gets the presenter, onError and tcs but no factory, like
				// the login builder.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<SceneTopPanelView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter_33__Fun(presenter, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// Returned even when the presenter or view could not be started.
			return tcs.task;
		}
		
		/// <summary>
		/// Synchronous top panel builder. It calls initWithView with the view only, so no
		/// SoundController or contentManager is passed, unlike the popup builders.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual TopPanelViewPresenter createAndInitialize_heat_views_lobby_selectTable_topPanel_SceneTopPanelView_pf_presenters_TopPanelViewPresenter(Type presenterType){
			TopPanelViewPresenter presenter = (( TopPanelViewPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// The view is built synchronously; any failure here propagates directly because there
			// is no catch.
			SceneTopPanelView screen = this._uiFactory.createAndInitialize<SceneTopPanelView>(( ( IPresenter ) (presenter) ).getViewType());
			( ( TopPanelViewPresenter )(presenter) ).initWithView(screen);
			return presenter;
		}
		
		/// <summary>
		/// Builds the avatars popup synchronously, with the usual steps of presenter, view,
		/// SoundController and init.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual AvatarsPopupPresenter createAndInitializePopup_heat_profile_avatars_AvatarsPopupResult_heat_views_lobby_popups_profile_SceneAvatarsView_heat_profile_avatars_AvatarsPopupPresenter(Type presenterType){
			AvatarsPopupPresenter presenter = (( AvatarsPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// SceneAvatarsView must supply the contentManager that init receives on the next line.
			SceneAvatarsView screen = this._uiFactory.createAndInitialize<SceneAvatarsView>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( AvatarsPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Binds a personal-offer button presenter to a view the caller already has. No view is
		/// created and the presenter's getViewType() is not consulted, so the caller's lobby
		/// SceneView is used as it is.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual PersonalOfferLobbyButtonPresenter createWithView_heat_personalOffers_lobby_PersonalOfferLobbyButtonView_heat_personalOffers_lobby_PersonalOfferLobbyButtonPresenter(Type presenterType, heat.views.lobby.selectTable.SceneView view){
			// The cast throws InvalidCastException if the locator returns another type, and
			// nothing here catches it.
			PersonalOfferLobbyButtonPresenter presenter = (( PersonalOfferLobbyButtonPresenter )(this._serviceLocator.Resolve(presenterType)) );
			( ( PersonalOfferLobbyButtonPresenter )(presenter) ).initWithView(view);
			return presenter;
		}
		
		/// <summary>
		/// Builds the main lobby view asynchronously, with the same chain as the login screen and
		/// no factory reference passed to the continuation.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Task<HeatLobbyViewPresenter> createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter(Type presenterType, CancellationToken cancellationToken){
			TaskCompletionSource<HeatLobbyViewPresenter> tcs = new TaskCompletionSource<HeatLobbyViewPresenter>(( default(CancellationTokenSource) ));
			Function error = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_546__Fun(tcs);
			Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_366__Fun(error);
			try {
				// The lobby presenter is resolved first because its view type decides which view
				// _uiFactory builds.
				HeatLobbyViewPresenter presenter = (( HeatLobbyViewPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// The lobby view is built as the selectTable SceneView, the same type the
				// personal-offer button builder accepts from its caller.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<heat.views.lobby.selectTable.SceneView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_33__Fun(presenter, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_SceneView_heat_lobby_presenters_HeatLobbyViewPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				// Shares the static exception slot with every other catch in this file.
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// The caller learns of any failure only through this task.
			return tcs.task;
		}
		
		/// <summary>
		/// Builds the room-unlocked popup synchronously, with a SceneRoomUnlockedView and a
		/// SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual RoomUnlockPopupPresenter createAndInitializePopup_Unit_heat_views_lobby_popups_roomUnlocked_SceneRoomUnlockedView_pf_presenters_popup_RoomUnlockPopupPresenter(Type presenterType){
			RoomUnlockPopupPresenter presenter = (( RoomUnlockPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			SceneRoomUnlockedView screen = this._uiFactory.createAndInitialize<SceneRoomUnlockedView>(( ( IPresenter ) (presenter) ).getViewType());
			// The sound controller is resolved after the view is built, so a view failure stops
			// the method before the locator is asked for it.
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( RoomUnlockPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the claim-reward popup synchronously on a SceneClaimRewardView, using the same
		/// steps as the other popups.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual ClaimRewardPopupPresenter createAndInitializePopup_pf_presenters_popup_ClaimRewardPopupResult_heat_views_lobby_popups_purchaseSuccessfullV2_SceneClaimRewardView_pf_presenters_popup_ClaimRewardPopupPresenter(Type presenterType){
			ClaimRewardPopupPresenter presenter = (( ClaimRewardPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// The view type again comes from the presenter, so resolving the presenter must stay
			// first.
			SceneClaimRewardView screen = this._uiFactory.createAndInitialize<SceneClaimRewardView>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( ClaimRewardPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds a payment list item. The view is created as a plain object and then cast to
		/// UIControl, and init receives only that control.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual PaymentItemPresenter createAndInitializeListItem_pf_purchase_ui_paymentpage_general_presenters_PaymentItemPresenter(Type presenterType){
			PaymentItemPresenter presenter = (( PaymentItemPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// If the built view is not a UIControl, this cast throws InvalidCastException to the
			// caller. No presenter is returned and init is never called.
			UIControl item = (( UIControl )(this._uiFactory.createAndInitialize<object>(( ( IPresenter ) (presenter) ).getViewType())) );
			( (PaymentItemPresenter)(presenter) ).init(item);
			return presenter;
		}
		
		/// <summary>
		/// Builds the add-chips popup synchronously on a ScenePurchaseSuccessfullView.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual lorvinor.presenters.popup.AddChipsPopupPresenter createAndInitializePopup_Unit_heat_views_lobby_popups_purchaseSuccessfullV2_ScenePurchaseSuccessfullView_pf_presenters_popup_AddChipsPopupPresenter(Type presenterType){
			AddChipsPopupPresenter presenter = (( AddChipsPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// This view's contentManager goes to init together with the view itself and the sound
			// controller.
			ScenePurchaseSuccessfullView screen = this._uiFactory.createAndInitialize<ScenePurchaseSuccessfullView>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( AddChipsPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the level-up popup on a plain UIControl view. UIControl therefore has to expose
		/// the contentManager that init receives.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual LevelUpPopupPresenter createAndInitializePopup_pf_gametable_levelUp_LevelUpPopupResult_sf_common_ui_UIControl_pf_gametable_levelUp_LevelUpPopupPresenter(Type presenterType){
			LevelUpPopupPresenter presenter = (( LevelUpPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// The generic argument is UIControl rather than a specific scene type, while the
			// concrete class still comes from getViewType().
			UIControl screen = this._uiFactory.createAndInitialize<UIControl>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( LevelUpPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the rewarded-video lobby button asynchronously, with the same chain as the lobby
		/// builder.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual Task<AdvertisementLobbyButtonPresenter> createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter(Type presenterType, CancellationToken cancellationToken){
			TaskCompletionSource<AdvertisementLobbyButtonPresenter> tcs = new TaskCompletionSource<AdvertisementLobbyButtonPresenter>(( default(CancellationTokenSource) ));
			Function error = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter_546__Fun(tcs);
			Function onError = new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter_366__Fun(error);
			try {
				// A resolve or cast failure is caught below and turned into an onError call.
				AdvertisementLobbyButtonPresenter presenter = (( AdvertisementLobbyButtonPresenter )(this._serviceLocator.Resolve(presenterType)) );
				// The view is built as a RewardedVideosView. Its first continuation holds the
				// presenter, onError and tcs but no factory reference.
				AsyncCallStack.csWrap(this._uiFactory.createAndInitializeAsync<RewardedVideosView>(( ( IPresenter ) (presenter) ).getViewType(), cancellationToken).getAwaiter()).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter_33__Fun(presenter, onError, tcs) , null, null).continueWith<object>(new PresenterFactory_createAndInitializeAsync_heat_views_lobby_selectTable_rewardedVideos_RewardedVideosView_pf_advertisement_presenters_AdvertisementLobbyButtonPresenter_39__Fun(onError) , null, null);
			}
			catch (global::System.Exception ex){
				// The static exception slot keeps the most recent caught exception.
				global::haxe.lang.Exceptions.exception = ex;
				object ex1 = ex;
				if (( ex1 is HaxeException )) {
					ex1 = ((HaxeException) (ex) ).obj;
				}
				object e = ex1;
				( (onError) ).__hx_invoke1_o(default(double), e);
			}
			// Returned even when onError has already run.
			return tcs.task;
		}
		
		/// <summary>
		/// Builds the social-center sound presenter in the same way as a payment list item: an
		/// object view cast to UIControl, then init with the control alone.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual SocialCenterPopupSoundPresenter createAndInitializeSound_heat_socialcenter_sounds_SocialCenterPopupSoundPresenter(Type presenterType){
			SocialCenterPopupSoundPresenter presenter = (( SocialCenterPopupSoundPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// A view that is not a UIControl throws here, and no catch is in place.
			UIControl item = (( UIControl )(this._uiFactory.createAndInitialize<object>(( ( IPresenter ) (presenter) ).getViewType())) );
			( ( SocialCenterPopupSoundPresenter )(presenter) ).init(item);
			return presenter;
		}
		
		/// <summary>
		/// Builds the social-center popup synchronously on a SceneSocialView, with a
		/// SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual SocialCenterPopupPresenter createAndInitializePopup_heat_socialcenter_popup_SocialCenterPopupResultType_heat_views_ext_social_SceneSocialView_heat_socialcenter_popup_SocialCenterPopupPresenter(Type presenterType){
			SocialCenterPopupPresenter presenter = (( SocialCenterPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// The presenter's getViewType() chooses the concrete social view to build.
			SceneSocialView screen = this._uiFactory.createAndInitialize<SceneSocialView>(( ( IPresenter ) (presenter) ).getViewType());
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( SocialCenterPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the friend-reply popup synchronously on a SceneFriendRequestReplayView.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual FriendReplyPopupPresenter createAndInitializePopup_Unit_heat_views_ext_social_SceneFriendRequestReplayView_pf_presenters_popup_friendmessages_FriendReplyPopupPresenter(Type presenterType){
			FriendReplyPopupPresenter presenter = (( FriendReplyPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			SceneFriendRequestReplayView screen = this._uiFactory.createAndInitialize<SceneFriendRequestReplayView>(( ( IPresenter ) (presenter) ).getViewType());
			// Resolved after the view, so it is skipped if view creation throws.
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( FriendReplyPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
		
		/// <summary>
		/// Builds the social-center invite-friends presenter on a UIControl. It calls initWithView,
		/// so no SoundController or contentManager is passed.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual SocialCenterInviteFriendsPresenter createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_invites_SocialCenterInviteFriendsPresenter(Type presenterType){
			SocialCenterInviteFriendsPresenter presenter = (( SocialCenterInviteFriendsPresenter )(this._serviceLocator.Resolve(presenterType)) );
			// Any failure here goes straight to the caller, because this builder has no try block.
			UIControl screen = this._uiFactory.createAndInitialize<UIControl>(( ( IPresenter ) (presenter) ).getViewType());
			( ( SocialCenterInviteFriendsPresenter )(presenter) ).initWithView(screen);
			return presenter;
		}
		
		/// <summary>
		/// Builds the invite-friends start popup synchronously, with a SceneInviteFriendsStartView
		/// and a SoundController.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public virtual InviteFriendsPopupPresenter createAndInitializePopup_Unit_heat_views_lobby_popups_inviteFriends_SceneInviteFriendsStartView_pf_invitefriends_presenters_InviteFriendsPopupPresenter(Type presenterType){
			InviteFriendsPopupPresenter presenter = (( InviteFriendsPopupPresenter )(this._serviceLocator.Resolve(presenterType)) );
			heat.views.lobby.popups.inviteFriends.SceneInviteFriendsStartView screen = this._uiFactory.createAndInitialize<heat.views.lobby.popups.inviteFriends.SceneInviteFriendsStartView>(( ( IPresenter ) (presenter) ).getViewType());
			// The sound controller is resolved from the locator on each call, the same way as in
			// the other popup builders.
			SoundController soundController = (( SoundController )(this._serviceLocator.Resolve(typeof(SoundController))) );
			( ( InviteFriendsPopupPresenter )(presenter) ).init(screen, screen.contentManager, soundController);
			return presenter;
		}
	}
} // end namespace pf.presenters
