/*
 * Runs the lobby screen. It wires balance changes, server popups, app background and foreground
 * changes, and deeplink events into lobby behaviour, and it finishes with a LobbyResult (Connect,
 * Logout or JoinGame) when the user leaves. Every collaborator is taken once from a dependencies
 * bundle in the constructor. Listeners come in two matched pairs: onInitializeAsync and onDispose
 * handle the balance and popup-controller signals, while onStart and onStop handle app-state and
 * deeplink events. Purchase flows call purchaseStarted, which pauses server popups and sets a
 * flag. Until purchaseFinished clears that flag, lobby refreshes show only after-purchase popups.
 */
using System;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using momo.signals;
using lorvinor.data.dto;
using lorvinor.log;
using lorvinor.logic.pushnotifications;
using lorvinor.presenters;
using lorvinor.presenters.popup;
using lorvinor.purchase.framework.common.services.data;
using lorvinor.purchase.ui.paymentpage.fastpurchase;
using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;
using lorvinor.sound;
using lorvinor.utils;
using core.ui;
using haxe.lang;
using haxe.ds;
using britevex.shared;
using lorvinor.events;
using lorvinor.data.providers;
using lorvinor.servercommunication.commerrors;
using lorvinor.servercommunication.bonusservice;
using lorvinor.servercommunication.bonusservice.dto;
using lorvinor.serverpopup;
using lorvinor.serverpopup.coupon;
using britevex.shared.common.model;
using lorvinor.service;
using lorvinor.serverpopup.myname;
using lorvinor.pgp.services;
using lorvinor.controllers.analytics;
using lorvinor.purchase;
using lorvinor.lobby;
using lorvinor.purchase.ui.common.controllers.data;
using lorvinor.text.generated;
using Evtero.Scene.V3;

namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Base lobby controller whose result task completes with the lobby exit reason. Subclasses
	/// must override blockViewEvents and unblockViewEvents, because the base versions throw.
	/// Several other hooks are empty virtuals meant to be filled in per lobby type.
	/// </summary>
	public class BaseLobbyController : UIControllerWithResultBase<LobbyResult>
	{
		/// <summary>
		/// The base constructor gets the UI factory and null. The four state flags and the pending
		/// join function start cleared, so a fresh controller is not in purchase mode and has no
		/// queued table join.
		/// </summary>
		public BaseLobbyController(BaseLobbyControllerDependencies dependencies) : base(dependencies.uiFactory, null)
		{
			this._isPurchaseRestored = false;
			this._waitingForAfterPurchasePopups = false;
			this._joinTableFunc = null;
			this._reloaded = false;
			this._serverCommunicator = dependencies.serverCommunicator;
			this._userDataProvider = dependencies.userDataProvider;
			this._abTestProvider = dependencies.abTestProvider;
			// One spinner overlay instance is fetched here and reused by every showSpinnerOverlay
			// and hideSpinnerOverlay call. It is added to and removed from the view rather than
			// rebuilt.
			this._spinnerOverlay = dependencies.spinnerOverlayFactory.get_spinner();
			this._controllerFactory = dependencies.controllerFactory;
			this._balance = dependencies.balance;
			this._sessionDataProvider = dependencies.sessionDataProvider;
			this._serverPopupController = dependencies.serverPopupController;
			this._soundController = dependencies.soundController;
			this._appStateNotificator = dependencies.appStateNotificator;
			this._analyticsTracker = dependencies.analyticsTracker;
			this._eventDispatcher = dependencies.eventDispatcher;
			this._appSettingsProvider = dependencies.appSettingsProvider;
			this._presenterFactory = dependencies.presenterFactory;
			this._bonusServiceWrapper = dependencies.bonusServiceWrapper;
			this._pushNotificationService = dependencies.pushNotificationService;
			// The advertisementTransactionService dependency is stored under the lobby-blocker
			// field. loadAndShowLobby uses it as the gate that decides whether a refresh starts at
			// all.
			this._getLobbyBlockerService = dependencies.advertisementTransactionService;
			this._lobbyModelService = dependencies.lobbyModelService;
			this._purchaseFacade = dependencies.purchaseFacade;
			this._myNamePopupService = dependencies.myNamePopupService;
			this._sessionKeepAliveService = dependencies.sessionKeepAliveService;
			this._fastPurchaseTargetAmountCalculationStrategy = dependencies.fastPurchaseTargetAmountCalculationStrategy;
		}

		/// <summary>
		/// Hooks the controller into the balance and the server popup controller, then returns an
		/// already completed task, so initialization never waits on anything asynchronous. The
		/// method names passed to Closure here must match those in onDispose, which builds
		/// equivalent closures to unsubscribe.
		/// </summary>
		public override Task<Unit> onInitializeAsync(CancellationToken cancellationToken)
		{
			PFLog.d("PERFORMANCE|BaseLobby Controller initialize.", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInitializeAsync", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{119.0}));
			// The balance's changed signal is read by field name and cast to a two-double signal.
			// onBalanceChanged therefore receives the previous value and the display value in that
			// order.
			SignalBase2<double, double> signalBase2 = (SignalBase2<double, double>) SignalBase2<object, object>.__hx_cast<double, double>((SignalBase2) Runtime.getField(this._balance, "changed", 1288483060, true));
			signalBase2.add(new Closure(this, "onBalanceChanged", 1879598263));
			// Canvas and view context are given to the popup controller before any popup can be
			// handled. setupLobby later asks it to show popups, and they need somewhere to render.
			this._serverPopupController.setCanvas(this._canvas);
			this._serverPopupController.setViewContext(this.viewContext);
			SignalBase0 signalBase3 = this._serverPopupController.onPopupShow;
			signalBase3.add(new Closure(this, "onPopupShow", 1710388266));
			SignalBase0 signalBase4 = this._serverPopupController.onAllPopupsComplete;
			signalBase4.add(new Closure(this, "handleAllPopupsComplete", 1293728985));
			// Popup buttons report their outcome by result type. PLAY_NOW, JOIN_TABLE and
			// MADE_PURCHASE each route to their own handler on this controller.
			this._serverPopupController.registerListener(ServerPopupResultType.PLAY_NOW, new Closure(this, "onPlayNow", 1638812707));
			this._serverPopupController.registerListener(ServerPopupResultType.JOIN_TABLE, new Closure(this, "onJoinTable", 1857578661));
			this._serverPopupController.registerListener(ServerPopupResultType.MADE_PURCHASE, new Closure(this, "onUserMadeInAppPurchase", 2063177246));
			PFLog.d("PERFORMANCE|BaseLobby Controller initialize end.", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInitializeAsync", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{129.0}));
			// The name popup service is told about lobby init only after all popup listeners are
			// in place.
			this._myNamePopupService.onLobbyInit();
			return Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
		}

		/// <summary>
		/// Undoes every subscription made in onInitializeAsync, using closures built with the same
		/// target and method names. A handler left registered would keep calling into a disposed
		/// controller.
		/// </summary>
		public override void onDispose()
		{
			SignalBase2<double, double> signalBase2 = (SignalBase2<double, double>) SignalBase2<object, object>.__hx_cast<double, double>((SignalBase2) Runtime.getField(this._balance, "changed", 1288483060, true));
			signalBase2.remove(new Closure(this, "onBalanceChanged", 1879598263));
			SignalBase0 signalBase3 = this._serverPopupController.onPopupShow;
			signalBase3.remove(new Closure(this, "onPopupShow", 1710388266));
			SignalBase0 signalBase4 = this._serverPopupController.onAllPopupsComplete;
			signalBase4.remove(new Closure(this, "handleAllPopupsComplete", 1293728985));
			this._serverPopupController.unregisterListener(ServerPopupResultType.PLAY_NOW, new Closure(this, "onPlayNow", 1638812707));
			this._serverPopupController.unregisterListener(ServerPopupResultType.MADE_PURCHASE, new Closure(this, "onUserMadeInAppPurchase", 2063177246));
			this._serverPopupController.unregisterListener(ServerPopupResultType.JOIN_TABLE, new Closure(this, "onJoinTable", 1857578661));
		}

		/// <summary>
		/// App-state and deeplink listeners live only between onStart and onStop, so a stopped
		/// lobby ignores background changes and deeplinks. Each start also clears local push
		/// notifications through updatePushNotifications.
		/// </summary>
		public override void onStart()
		{
			PFLog.d("PERFORMANCE|BaseLobby Controller on start.", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStart", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{147.0}));
			IAppStateNotificator appStateNotificator = this._appStateNotificator;
			SignalBase0 signalBase = appStateNotificator.get_onGoToBackground();
			signalBase.add(new Closure(this, "onAppGoToBackground", 2000960499));
			IAppStateNotificator appStateNotificator1 = this._appStateNotificator;
			SignalBase0 signalBase1 = appStateNotificator1.get_onBackFromBackground();
			signalBase1.add(new Closure(this, "onAppBackFromBackground", 2139109345));
			// DEEPLINK_HANDLING_STARTED delivers the deeplink task, which onDeeplinkStart stores.
			// INVITE_DEEPLINK_CLICKED delivers a game id that is joined once popups finish.
			this._eventDispatcher.addListener("DEEPLINK_HANDLING_STARTED", new Closure(this, "onDeeplinkStart", 1622872509));
			this._eventDispatcher.addListener("INVITE_DEEPLINK_CLICKED", new Closure(this, "onInviteTableDeeplink", 2051210476));
			this.updatePushNotifications();
			PFLog.d("PERFORMANCE|BaseLobby Controller on start end.", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onStart", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{155.0}));
		}

		public override void onStop()
		{
			IAppStateNotificator appStateNotificator = this._appStateNotificator;
			SignalBase0 signalBase = appStateNotificator.get_onGoToBackground();
			signalBase.remove(new Closure(this, "onAppGoToBackground", 2000960499));
			IAppStateNotificator appStateNotificator1 = this._appStateNotificator;
			SignalBase0 signalBase1 = appStateNotificator1.get_onBackFromBackground();
			signalBase1.remove(new Closure(this, "onAppBackFromBackground", 2139109345));
			this._eventDispatcher.removeListener("DEEPLINK_HANDLING_STARTED", new Closure(this, "onDeeplinkStart", 1622872509));
			this._eventDispatcher.removeListener("INVITE_DEEPLINK_CLICKED", new Closure(this, "onInviteTableDeeplink", 2051210476));
			// An invite join queued by onInviteTableDeeplink is detached here. Otherwise a stopped
			// lobby could still complete with JoinGame when the popup queue later drains.
			if (this._joinTableFunc != null)
			{
				this._serverPopupController.onAllPopupsComplete.remove(this._joinTableFunc);
			}
		}

		/// <summary>
		/// Used for a full lobby load. It records whether this was a reload and hands the popup
		/// controller every popup from the data, plus the deeplink coupon popup when one exists.
		/// Only then does it dispatch LobbyUpdatedEvent. Later refreshes go through
		/// handleNewLobbyData instead, which filters popups.
		/// </summary>
		public virtual void setupLobby(LobbyDTO data, bool reloaded)
		{
			this._reloaded = reloaded;
			this._serverPopupController.handleAllPopups(this.getPopups(data.popups));
			this.dispatchDivingEvent(new LobbyUpdatedEvent(data));
		}

		/// <summary>
		/// Appends a coupon popup when the session holds a PGP deeplink coupon. concat builds a new
		/// array, so the caller's list is left unchanged. For example, two lobby popups plus a
		/// stored coupon token give three entries with the coupon popup last; with no coupon the
		/// same array object is returned.
		/// </summary>
		public virtual Array<object> getPopups(Array<object> lobbyPopups)
		{
			if (this._sessionDataProvider.isPgpDeeplinkCouponExists())
			{
				return lobbyPopups.concat(new Array<object>(new object[]{this.createPgpCounponServerPopup(this._sessionDataProvider.getPgpDeeplinkCoupon())}));
			}
			return lobbyPopups;
		}

		/// <summary>
		/// Override point for the popup type used for the deeplink coupon. The token is passed
		/// through unchanged.
		/// </summary>
		public virtual IServerPopup createPgpCounponServerPopup(string couponToken)
		{
			return new PgpCouponServerPopup(couponToken);
		}

		/// <summary>
		/// Opens the payment page for the given screen without returning a task. purchaseStarted
		/// runs first, so server popups are paused and refreshes filter to after-purchase popups
		/// while the page is open. The continuation objects handle the purchase result and any
		/// failure reported through setExceptionResult.
		/// </summary>
		public virtual void showPaymentPage(PurchaseScreen screen)
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_showPaymentPage_535__Fun();
			Function setExceptionResult = new BaseLobbyController_showPaymentPage_366__Fun(setdpc);
			try
			{
				this.purchaseStarted();
				Task<PurchaseResult> awaiter = this._purchaseFacade.showPaymentPage(this, screen).getAwaiter();
				AsyncCallStack.csWrap<PurchaseResult>(awaiter).continueWith<object>(new BaseLobbyController_showPaymentPage_33__Fun(_gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_showPaymentPage_39__Fun_0(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				// The exception is recorded in Exceptions.exception. A HaxeException is unwrapped
				// to the value originally thrown, so the error handler sees the same payload
				// whether the failure happened here synchronously or later in the continuation
				// chain.
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// Called whenever the popup controller shows a popup. Blocking view events stops lobby
		/// input from reaching the screen underneath; subclasses must supply blockViewEvents.
		/// </summary>
		public virtual void onPopupShow()
		{
			this.blockViewEvents();
		}

		/// <summary>
		/// Runs after the whole popup queue has finished. It asks the purchase facade to restore
		/// purchases for this controller, and the returned task resolves only when the continuation
		/// sets the completion source.
		/// </summary>
		public virtual Task<Unit> handleAllPopupsComplete()
		{
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_handleAllPopupsComplete_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_handleAllPopupsComplete_366__Fun(setTCSResult);
			try
			{
				Task<Unit> awaiter = this._purchaseFacade.restorePurchases(this).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_handleAllPopupsComplete_33__Fun(_gthis, setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_handleAllPopupsComplete_39__Fun_1(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// When a deeplink coupon exists, the collect controller is built asynchronously with
		/// CancellationToken.NONE, so stopping the lobby does not cancel the build. The
		/// continuation then settles the task. With no coupon the task resolves at once with null.
		/// </summary>
		public virtual Task<Unit> collectDeeplinkCoupon()
		{
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_collectDeeplinkCoupon_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_collectDeeplinkCoupon_366__Fun(setTCSResult);
			try
			{
				if (this._sessionDataProvider.isPgpDeeplinkCouponExists())
				{
					Task<CollectPgpCouponController> awaiter = this._controllerFactory.createEx<CollectPgpCouponController>(typeof(CollectPgpCouponController), null).withContext(this.viewContext).buildAsync(CancellationToken.NONE).getAwaiter();
					AsyncCallStack.csWrap<CollectPgpCouponController>(awaiter).continueWith<object>(new BaseLobbyController_collectDeeplinkCoupon_33__Fun(_gthis, setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_collectDeeplinkCoupon_39__Fun_0(setExceptionResult), null, null);
				}
				else
				{
					// Should setting the result itself throw, the unwrapped error goes to
					// setTCSResult, so the returned task is still settled.
					try
					{
						tcs.setResult(null);
					}
					catch (Exception resultEx)
					{
						Exceptions.exception = resultEx;
						object resultError = resultEx;
						if (resultError is HaxeException)
						{
							resultError = ((HaxeException) resultEx).obj;
						}
						setTCSResult.__hx_invoke1_o(0.0, resultError);
					}
				}
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Shows every INVITE_FRIENDS_BONUS entry in sequence. A null or empty list resolves the
		/// task immediately.
		/// </summary>
		public virtual Task<Unit> showInviteFriendsBonuses()
		{
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_showInviteFriendsBonuses_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_showInviteFriendsBonuses_366__Fun(setTCSResult);
			try
			{
				Array<object> result = this._bonusServiceWrapper.getBonusData("INVITE_FRIENDS_BONUS");
				if (result != null && result.length > 0)
				{
					// The one-element arrays let the step closures share mutable state.
					// activeBonusData holds the bonus currently on screen, and showNextBonus2[0]
					// holds the step function itself. The step also receives that array, so it can
					// call itself again after a bonus closes, pulling the next item from the
					// shared iterator.
					BonusDescriptionDto[] activeBonusData = new BonusDescriptionDto[1];
					object bonusDescIt = new _Array.ArrayIterator<object>(result);
					Function showNextBonus = new BaseLobbyController_showInviteFriendsBonuses_150__Fun(tcs, setTCSResult);
					Function showNextBonus1 = new BaseLobbyController_showInviteFriendsBonuses_151__Fun(showNextBonus);
					Function[] showNextBonus2 = new Function[1];
					showNextBonus2[0] = new BaseLobbyController_showInviteFriendsBonuses_152__Fun(activeBonusData, _gthis, setExceptionResult, bonusDescIt, showNextBonus, showNextBonus2);
					Function showNextBonus3 = showNextBonus2[0];
					// The first step is started synchronously. Later steps run from continuations,
					// so this method returns the pending task before all bonuses are shown.
					showNextBonus3.__hx_invoke0_o();
				}
				else
				{
					try
					{
						tcs.setResult(null);
					}
					catch (Exception resultEx)
					{
						Exceptions.exception = resultEx;
						object resultError = resultEx;
						if (resultError is HaxeException)
						{
							resultError = ((HaxeException) resultEx).obj;
						}
						setTCSResult.__hx_invoke1_o(0.0, resultError);
					}
				}
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Builds the reward popup synchronously and gives it the bonus before addController shows
		/// it. The task settles only after the popup's own result completes, and the continuation
		/// receives the popup instance.
		/// </summary>
		public virtual Task<Unit> showSingleInviteBonus(BonusDescriptionDto bonus)
		{
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_showSingleInviteBonus_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_showSingleInviteBonus_366__Fun(setTCSResult);
			try
			{
				CollectBonusRewardPopupController popup = this._controllerFactory.createEx<CollectBonusRewardPopupController>(typeof(CollectBonusRewardPopupController), null).withContext(this.viewContext).build();
				popup.setupData(bonus);
				this.addController(popup);
				Task<Unit> awaiter = popup.get_result().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_showSingleInviteBonus_33__Fun(popup, _gthis, setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_showSingleInviteBonus_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Sends two analytics events per network error: a generic Error event and a detailed
		/// Error_Network event. A null showPopup counts as false. For example, a null value gives
		/// PopupType "None", while true gives "Ok". HttpStatus is sent as a string, and ApiMethod
		/// is read by field name from the request data.
		/// </summary>
		public virtual void trackAnalyticsEventOnError(PFCommError errorData, Null<bool> showPopup)
		{
			bool showPopupBool = showPopup.hasValue && showPopup.value;
			IAnalyticsTracker analyticsTracker = this._analyticsTracker;
			StringMap<object> parameters = new StringMap<object>();
			parameters.set("ErrorType", (object) "Network");
			parameters.set("PopupType", (object) (showPopupBool ? "Ok" : "None"));
			analyticsTracker.trackEvent("Error", parameters, default(Null<int>));
			IAnalyticsTracker analyticsTracker1 = this._analyticsTracker;
			StringMap<object> parameters1 = new StringMap<object>();
			parameters1.set("ErrorMessage", (object) errorData.toString());
			parameters1.set("HttpStatus", (object) Std.@string(errorData.httpStatus));
			parameters1.set("ApiMethod", (object) Runtime.toString(Runtime.getField(errorData.requestData, "apiMethod", 1070061339, true)));
			analyticsTracker1.trackEvent("Error_Network", parameters1, default(Null<int>));
		}

		/// <summary>
		/// The FB click and login-start events are tracked before completing with Connect. Once the
		/// result completes, later background returns no longer refresh the lobby.
		/// </summary>
		public virtual void onSnConnectClicked()
		{
			IAnalyticsTracker analyticsTracker = this._analyticsTracker;
			analyticsTracker.trackEvent("Lobby_Menu_FB_Clicked", null, default(Null<int>));
			IAnalyticsTracker analyticsTracker1 = this._analyticsTracker;
			analyticsTracker1.trackLoginStartedEvent("FBStarted");
			this.complete(LobbyResult.Connect);
		}

		public virtual void onLogoutClicked()
		{
			this.complete(LobbyResult.Logout);
		}

		/// <summary>
		/// The strategy computes the target amount from origin, minBuyIn, bigBlind and the
		/// multiplier. The facade is then asked to buy at least minBuyIn and aim for that target,
		/// always tagged with the FastPurchaseLobbyBuyIn screen. The table id, game mode and
		/// minBuyIn are captured for the continuation that acts on the purchase result.
		/// </summary>
		public virtual void proceedFastPurchase(FastPurchaseOrigin origin, double tableId, string tableGameMode, double minBuyIn, double bigBlind, double fastPurchaseMultiplier)
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_proceedFastPurchase_535__Fun();
			Function setExceptionResult = new BaseLobbyController_proceedFastPurchase_366__Fun(setdpc);
			try
			{
				this.purchaseStarted();
				double targetAmount = this._fastPurchaseTargetAmountCalculationStrategy.calculateTargetAmount(origin, minBuyIn, bigBlind, fastPurchaseMultiplier);
				Task<PurchaseResult> awaiter = this._purchaseFacade.makeFastPurchase(this, minBuyIn, targetAmount, PurchaseScreen.FastPurchaseLobbyBuyIn).getAwaiter();
				AsyncCallStack.csWrap<PurchaseResult>(awaiter).continueWith<object>(new BaseLobbyController_proceedFastPurchase_33__Fun(tableId, tableGameMode, minBuyIn, _gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_proceedFastPurchase_39__Fun_1(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// Purchase mode starts before the buy-in popup is built, so server popups are paused while
		/// it is open. The screen tag is set before addController shows the popup. The continuation
		/// gets the table details and the popup to act on its BuyInPopupResult.
		/// </summary>
		public virtual void showBuyInPopup(double tableId, string tableGameMode, double minBuyIn, double maxBuyIn, double bigBlind, double fastPurchaseMultiplier)
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_showBuyInPopup_535__Fun();
			Function setExceptionResult = new BaseLobbyController_showBuyInPopup_366__Fun(setdpc);
			try
			{
				this.purchaseStarted();
				BuyInPopupController popup = this._controllerFactory.createEx<BuyInPopupController>(typeof(BuyInPopupController), null).withContext(this.viewContext).build();
				popup.setupTableData(minBuyIn, maxBuyIn, bigBlind, bigBlind, fastPurchaseMultiplier);
				popup.screen = PurchaseScreen.FastPurchaseLobbyBuyIn;
				this.addController(popup);
				Task<BuyInPopupResult> awaiter = popup.get_result().getAwaiter();
				AsyncCallStack.csWrap<BuyInPopupResult>(awaiter).continueWith<object>(new BaseLobbyController_showBuyInPopup_33__Fun(tableId, tableGameMode, minBuyIn, popup, _gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_showBuyInPopup_39__Fun_0(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// The overlay is added with its spinner turned off while the claim request runs. The
		/// request carries the controller's stop token, so stopping the lobby can cancel it.
		/// </summary>
		public virtual void onCollectBonus()
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_onCollectBonus_535__Fun();
			Function setExceptionResult = new BaseLobbyController_onCollectBonus_366__Fun(setdpc);
			try
			{
				this.showSpinnerOverlay(new Null<bool>(false, true));
				Task<ObsoleteCommunicatorResult> awaiter = this._serverCommunicator.claimBonusAsync(this._userDataProvider.userId, this.get_stopToken()).getAwaiter();
				AsyncCallStack.csWrap<ObsoleteCommunicatorResult>(awaiter).continueWith<object>(new BaseLobbyController_onCollectBonus_33__Fun(_gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_onCollectBonus_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// The new balance is the current real balance plus the special bonus amount; for example,
		/// 1000 + 250 gives 1250. It is written to userInfo.TotalChips at once. The IBalance object
		/// is only updated later, when the collecting flow invokes balanceUpdatedCallback, which
		/// targets setRealBalance.
		/// </summary>
		public virtual void handleClaimBonusData(ClaimBonusResponseDTO bonusData)
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_handleClaimBonusData_535__Fun();
			Function setExceptionResult = new BaseLobbyController_handleClaimBonusData_366__Fun(setdpc);
			try
			{
				double newBalance = this._balance.get_realBalance() + this._userDataProvider.get_currentSpecialBonusAmount();
				this._userDataProvider.userInfo.TotalChips = newBalance;
				ShowSpecialBonusCollectingParams @params = new ShowSpecialBonusCollectingParams();
				@params.newBalance = newBalance;
				@params.balanceUpdatedCallback = new Closure(this._balance, "setRealBalance", 1741356252);
				// The bonus time string is converted to seconds, floored and scaled to
				// milliseconds; a result of 2.7 seconds gives 2000.
				int balanceChangeAnimationDurationInMs = ((int) System.Math.Floor((double) DateUtils.secondsFromTimeString(bonusData.result.bonusTime))) * 1000;
				Task<Unit> awaiter = this.showSpecialBonusCollecting(@params).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_handleClaimBonusData_33__Fun(bonusData, _gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_handleClaimBonusData_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// In this base class the collecting step shows nothing. The task resolves immediately with
		/// null and the params are not read, so overrides decide how the new balance is presented.
		/// </summary>
		public virtual Task<Unit> showSpecialBonusCollecting(ShowSpecialBonusCollectingParams @params)
		{
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_showSpecialBonusCollecting_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_showSpecialBonusCollecting_366__Fun(setTCSResult);
			try
			{
				try
				{
					tcs.setResult(null);
				}
				catch (Exception resultEx)
				{
					Exceptions.exception = resultEx;
					object resultError = resultEx;
					if (resultError is HaxeException)
					{
						resultError = ((HaxeException) resultEx).obj;
					}
					setTCSResult.__hx_invoke1_o(0.0, resultError);
				}
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Logs the error type and data, and counts it as a network error that shows an OK popup.
		/// It then asks for the generic error popup with fixed English texts. The UI reset hook
		/// runs before the spinner overlay from onCollectBonus is removed.
		/// </summary>
		public virtual void handleClaimBonusError(PFCommError errorData)
		{
			PFLog.w("CLAIM BONUS ERROR (" + Std.@string(errorData.type) + "): " + Std.@string(errorData.data), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleClaimBonusError", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{364.0}));
			this.trackAnalyticsEventOnError(errorData, new Null<bool>(true, true));
			this._eventDispatcher.dispatchEvent("COMMON_UNHANDLED_ERROR_OCCURED", new SystemPopupData(LocalizedText_en.defaultErrorPopupTitle, LocalizedText_en.gettingSpecialBonusGeneralErrorMessage, null, null));
			this.resetCollectSpecialBonusUIState();
			this.hideSpinnerOverlay();
		}

		/// <summary>
		/// Empty hook; the base class does not react to balance changes.
		/// </summary>
		public virtual void onBalanceChanged(double prev, double displayValue)
		{
		}

		/// <summary>
		/// Here a null argument means show the spinner, the opposite of the other Null&lt;bool&gt;
		/// flags in this class. null or true gives a visible spinner, and only an explicit false
		/// adds a blocking overlay without one.
		/// </summary>
		public virtual void showSpinnerOverlay(Null<bool> showSpinner)
		{
			bool showSpinnerBool = !showSpinner.hasValue || showSpinner.value;
			this._spinnerOverlay.set_showSpinner(showSpinnerBool);
			this._spinnerOverlay.addTo(((IViewContext<ContainerNode>) this.viewContext).get_view());
		}

		public virtual void hideSpinnerOverlay()
		{
			this._spinnerOverlay.removeFrom(((IViewContext<ContainerNode>) this.viewContext).get_view());
		}

		/// <summary>
		/// Same refresh as updateLobby, but with the spinner overlay forced on.
		/// </summary>
		public virtual Task<Unit> updateLobbyWithForcedUIBlock()
		{
			return this.loadAndShowLobby(new Null<bool>(true, true));
		}

		public virtual Task<Unit> updateLobby()
		{
			return this.loadAndShowLobby(new Null<bool>(false, true));
		}

		/// <summary>
		/// Refreshes the lobby through the blocker service. If the blocker is already waiting, the
		/// task resolves at once, and the caller does not wait for the refresh already in progress.
		/// Otherwise the continuation runs after wait() with the spinner flag, where a null flag
		/// counts as false.
		/// </summary>
		public virtual Task<Unit> loadAndShowLobby(Null<bool> forceSpinnerOverlay)
		{
			bool forceSpinnerOverlayBool = forceSpinnerOverlay.hasValue && forceSpinnerOverlay.value;
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_loadAndShowLobby_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_loadAndShowLobby_366__Fun(setTCSResult);
			try
			{
				if (this._getLobbyBlockerService.isAlreadyWaiting())
				{
					tcs.setResult(null);
				}
				else
				{
					Task<Unit> awaiter = this._getLobbyBlockerService.wait().getAwaiter();
					AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_loadAndShowLobby_33__Fun(_gthis, forceSpinnerOverlayBool, setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_loadAndShowLobby_39__Fun_4(setExceptionResult), null, null);
				}
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Applies new lobby data synchronously and returns an already completed task.
		/// </summary>
		public virtual Task<Unit> onLobbyUpdated(LobbyDTO lobby)
		{
			this.handleNewLobbyData(lobby);
			return Task<object>.forResult<Unit>(new Null<Unit>(Unit.NOTHING, true), null);
		}

		/// <summary>
		/// Popups are filtered first, then the real balance is set from the player's TotalChips,
		/// and LobbyUpdatedEvent is dispatched last, so listeners see the new balance.
		/// </summary>
		public virtual void handleNewLobbyData(LobbyDTO lobby)
		{
			this.handleServerPopups(lobby);
			this._balance.setRealBalance(lobby.player.TotalChips);
			this.dispatchDivingEvent(new LobbyUpdatedEvent(lobby));
		}

		/// <summary>
		/// While a purchase is in progress, only after-purchase popups from the refresh are queued;
		/// otherwise only important ones. Unlike setupLobby, this path never queues the full popup
		/// list.
		/// </summary>
		public virtual void handleServerPopups(LobbyDTO lobby)
		{
			if (this._waitingForAfterPurchasePopups)
			{
				this._serverPopupController.handleOnlyAfterPurchasePopups(lobby.popups);
			}
			else
			{
				this._serverPopupController.handleOnlyImportantPopups(lobby.popups);
			}
		}

		/// <summary>
		/// Empty hook; going to the background needs no lobby work here.
		/// </summary>
		public virtual void onAppGoToBackground()
		{
		}

		/// <summary>
		/// Refreshes only while the lobby has not yet produced its result, so a lobby that is
		/// already exiting does not start a new load.
		/// </summary>
		public virtual void onAppBackFromBackground()
		{
			if (!this.get_result().get_isCompleted())
			{
				this.updateLobbyAfterGoingFromBackground();
			}
		}

		/// <summary>
		/// Waits for deeplink handling to get its chance to start before the continuation refreshes
		/// the lobby. Errors are unwrapped into setExceptionResult like elsewhere in this class.
		/// </summary>
		public virtual void updateLobbyAfterGoingFromBackground()
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_updateLobbyAfterGoingFromBackground_535__Fun();
			Function setExceptionResult = new BaseLobbyController_updateLobbyAfterGoingFromBackground_366__Fun(setdpc);
			try
			{
				Task<Unit> awaiter = this.waitForDeeplinkReceivingFinished().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_updateLobbyAfterGoingFromBackground_33__Fun(_gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_updateLobbyAfterGoingFromBackground_39__Fun_3(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		/// <summary>
		/// A zero-length delay moves the continuation past the current call. Listeners such as
		/// onDeeplinkStart, reacting to the same return from background, can run first.
		/// </summary>
		public virtual Task<Unit> waitForDeeplinkReceivingFinished()
		{
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_waitForDeeplinkReceivingFinished_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_waitForDeeplinkReceivingFinished_366__Fun(setTCSResult);
			try
			{
				Task<Unit> awaiter = Task<object>.delay(0, null).getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_waitForDeeplinkReceivingFinished_33__Fun(setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_waitForDeeplinkReceivingFinished_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Stores the latest deeplink task; a later call replaces the earlier one.
		/// </summary>
		public virtual void onDeeplinkStart(Task<Unit> deeplinkTask)
		{
			this._deeplinkTask = deeplinkTask;
		}

		/// <summary>
		/// Binds the game id to joinTable in a one-shot listener that fires when the popup queue
		/// drains, so the join waits until pending popups have finished. The listener is kept in
		/// _joinTableFunc so onStop can detach it.
		/// </summary>
		public virtual void onInviteTableDeeplink(double gameId)
		{
			PFLog.d("onInviteTableDeeplink " + Runtime.toString(gameId), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onInviteTableDeeplink", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{520.0}));
			Function joinTableFunc_this = new Closure(this, "joinTable", 1282769860);
			double _g = gameId;
			this._joinTableFunc = new BaseLobbyController_onInviteTableDeeplink_521__Fun(joinTableFunc_this, _g);
			this._serverPopupController.onAllPopupsComplete.addOnce(this._joinTableFunc);
		}

		/// <summary>
		/// The stored listener is cleared before completing, so onStop has nothing left to detach
		/// after the join.
		/// </summary>
		public virtual void joinTable(double gameId)
		{
			this._joinTableFunc = null;
			this.complete(LobbyResult.JoinGame(gameId));
		}

		/// <summary>
		/// Resets the result source so the lobby can produce another result.
		/// </summary>
		public virtual void resetResult()
		{
			this.resetResultSource();
		}

		/// <summary>
		/// Must be overridden: onPopupShow calls it every time a server popup opens, and the base
		/// version throws.
		/// </summary>
		public virtual void blockViewEvents()
		{
			throw HaxeException.wrap("method BaseLobbyController.blockViewEvents is abstract and should be overriden");
		}

		/// <summary>
		/// Must be overridden; the base version throws.
		/// </summary>
		public virtual void unblockViewEvents()
		{
			throw HaxeException.wrap("method BaseLobbyController.blockViewEvents is abstract and should be overriden");
		}

		/// <summary>
		/// Empty hooks for popup results and special bonus UI. The base lobby ignores them, and
		/// handleClaimBonusError still calls resetCollectSpecialBonusUIState safely.
		/// </summary>
		public virtual void onPlayNow(ServerPopupResult serverPopupResult)
		{
		}

		public virtual void onJoinTable(ServerPopupResult serverPopupResult)
		{
		}

		public virtual void setSpecialBonusData(ClaimBonusResultDTO bonusData)
		{
		}

		public virtual void resetCollectSpecialBonusUIState()
		{
		}

		/// <summary>
		/// Run on every onStart, so local notifications are cleared whenever the lobby becomes
		/// active.
		/// </summary>
		public virtual void updatePushNotifications()
		{
			this._pushNotificationService.removeAllLocalNotifications();
		}

		/// <summary>
		/// Forces a refresh with the UI blocked, then passes lobbyResult to the continuation, which
		/// settles the returned task.
		/// </summary>
		public virtual Task<Unit> completeLobbyIfUserDidNotMakeInAppAction(LobbyResult lobbyResult)
		{
			BaseLobbyController _gthis = this;
			TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(null);
			Function setTCSResult = new BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_546__Fun(tcs);
			Function setExceptionResult = new BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_366__Fun(setTCSResult);
			try
			{
				Task<Unit> awaiter = this.updateLobbyWithForcedUIBlock().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_33__Fun(lobbyResult, _gthis, setExceptionResult, tcs, setTCSResult), null, null).continueWith<object>(new BaseLobbyController_completeLobbyIfUserDidNotMakeInAppAction_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
			return tcs.task;
		}

		/// <summary>
		/// Enters purchase mode. Every call must be matched by purchaseFinished, or server popups
		/// stay paused and refreshes keep showing only after-purchase popups.
		/// </summary>
		public virtual void purchaseStarted()
		{
			this._serverPopupController.set_paused(true);
			this._waitingForAfterPurchasePopups = true;
			PFLog.d("[Lobby purchase] Ready for purchase", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"purchaseStarted", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{586.0}));
		}

		/// <summary>
		/// The flag is cleared before the popup controller is unpaused, so any popups released by
		/// unpausing are handled in normal mode.
		/// </summary>
		public virtual void purchaseFinished()
		{
			PFLog.d("[Lobby purchase] Purchase finished", null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"purchaseFinished", "pf.controllers.lobby.BaseLobbyController", "BaseLobbyController.hx"}, new int[]{1981972957}, new double[]{590.0}));
			this._waitingForAfterPurchasePopups = false;
			this._serverPopupController.set_paused(false);
		}

		/// <summary>
		/// A server popup reported an in-app purchase. The lobby enters purchase mode, then forces
		/// a blocking refresh so after-purchase popups and the new balance arrive.
		/// </summary>
		public virtual void onUserMadeInAppPurchase(ServerPopupResult serverPopupResult)
		{
			BaseLobbyController _gthis = this;
			Function setdpc = new BaseLobbyController_onUserMadeInAppPurchase_535__Fun();
			Function setExceptionResult = new BaseLobbyController_onUserMadeInAppPurchase_366__Fun(setdpc);
			try
			{
				this.purchaseStarted();
				Task<Unit> awaiter = this.updateLobbyWithForcedUIBlock().getAwaiter();
				AsyncCallStack.csWrap<Unit>(awaiter).continueWith<object>(new BaseLobbyController_onUserMadeInAppPurchase_33__Fun(_gthis, setExceptionResult), null, null).continueWith<object>(new BaseLobbyController_onUserMadeInAppPurchase_39__Fun(setExceptionResult), null, null);
			}
			catch (Exception ex)
			{
				Exceptions.exception = ex;
				object exception_popupData = ex;
				if (exception_popupData is HaxeException)
				{
					exception_popupData = ((HaxeException) ex).obj;
				}
				setExceptionResult.__hx_invoke1_o(0.0, exception_popupData);
			}
		}

		public LobbyServerCommunicator _serverCommunicator;

		public UserDataProvider _userDataProvider;

		public ABTestProvider _abTestProvider;

		public SessionDataProvider _sessionDataProvider;

		public ServerPopupController _serverPopupController;

		public IControllerFactory _controllerFactory;

		public PresenterFactory _presenterFactory;

		public BonusServiceWrapper _bonusServiceWrapper;

		/// <summary>
		/// The balance's changed signal drives onBalanceChanged. Its real balance is set from lobby
		/// data and from the bonus callback.
		/// </summary>
		public IBalance _balance;

		public SoundController _soundController;

		public IAppStateNotificator _appStateNotificator;

		public IAnalyticsTracker _analyticsTracker;

		public IEventDispatcher _eventDispatcher;

		public IAppboyService _pushNotificationService;

		public IGetLobbyBlockerService _getLobbyBlockerService;

		public LobbyModelService _lobbyModelService;

		public IMyNamePopupService _myNamePopupService;

		public AppSettingsProvider _appSettingsProvider;

		public SpinnerOverlay _spinnerOverlay;

		/// <summary>
		/// Set by setupLobby from its reloaded argument.
		/// </summary>
		public bool _reloaded;

		/// <summary>
		/// Latest task received from DEEPLINK_HANDLING_STARTED; null until the first deeplink
		/// starts.
		/// </summary>
		public Task<Unit> _deeplinkTask;

		/// <summary>
		/// One-shot join listener queued on onAllPopupsComplete by an invite deeplink; null when no
		/// join is pending.
		/// </summary>
		public Function _joinTableFunc;

		/// <summary>
		/// True between purchaseStarted and purchaseFinished. While true, handleServerPopups queues
		/// only after-purchase popups.
		/// </summary>
		public bool _waitingForAfterPurchasePopups;

		public IPurchaseFacade _purchaseFacade;

		public ITelraniaSessionKeepAliveService _sessionKeepAliveService;

		public IFastPurchaseTargetAmountCalculationStrategy _fastPurchaseTargetAmountCalculationStrategy;

		/// <summary>
		/// Starts false in the constructor.
		/// </summary>
		public bool _isPurchaseRestored;
	}
}
