/*
 * Runs the login step as a controller that finishes with a LoginResult of SUCCESS, CANCELED or
 * ERROR. On start it picks a route: Facebook login, guest login, or showing the connect screen and
 * waiting for the player to choose. Every route first waits for any login transaction already in
 * progress, then authenticates with the server. Each async method makes its own
 * TaskCompletionSource, chains continuation objects onto the task it awaits, and sends thrown
 * exceptions to onError/onAborted handlers that hold that source. onStop ends the merge and the
 * transaction with a result taken from how the controller completed, and onDispose tears the login
 * screen down.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Components;
using Evtero;
using core.ui;
using sydenor.common.controllers.infra;
using Evtero.Scene.V3;
using britevex.shared;
using lorvinor.events;
using lorvinor.storage;
using lorvinor.controllers.analytics;
using lorvinor.authentication.presenters;
using lorvinor.authentication.controllers.data;
using lorvinor.presenters.popup;
using lorvinor.log;
using lorvinor.presenters;
using lorvinor.authentication.helpers;
using lorvinor.analytics.eventstreaming;
using lorvinor.controllers.popup;
using lorvinor.authentication.services.data;
using lorvinor.servercommunication.commerrors;
using lorvinor.data.providers;
using lorvinor.presenters.button;
using lorvinor.text;
using Evtero.Content;
using Evtero.Utils;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using lorvinor.authentication.services;
using lorvinor.utils.tasks;
using lorvinor.authentication.logic.data;
using lorvinor.sessiontracking;
using core;
using lorvinor.sound;

namespace lorvinor {
	namespace authentication {
		namespace controllers
		{
			/// <summary>
			/// Every completion in this class goes through completeController, so the LoginResult
			/// task of the base class is set only there. All collaborators arrive through the
			/// constructor. _loginScreen is the only field that switches behaviour between a
			/// screenless mode and a mode that shows the connect screen.
			/// </summary>
			public class LoginController : ControllerWithResultBase<LoginResult>, IInjectable {
				public LoginController(UIFactory uiFactory, ControllerFactory controllerFactory, LoginHelper loginHelper, UserDataProvider userDataProvider, IStorage storage, IAnalyticsTracker analyticsTracker, EventDispatcher eventDispatcher, EventStreamPlatformInitializer eventStreamPlatformInitializer, SpinnerOverlayFactory spinnerOverlayFactory, IAuthService authService, FbAuthService fbAuthService, TelraniaMergeService mergeService, ILoginTransactionService loginTransactionService, PresenterFactory presenterFactory, ISocialNetworkDataService socialNetworkDataService, ISessionTrackingService sessionTrackingService) : base(){
					this.isConnectToFacebookRequested = false;
					this._isLoginFbConnectScreenShowing = false;
					this._uiFactory = uiFactory;
					this._controllerFactory = controllerFactory;
					this._loginHelper = loginHelper;
					this._userDataProvider = userDataProvider;
					this._eventDispatcher = eventDispatcher;
					this._storage = storage;
					this._analyticsTracker = analyticsTracker;
					this._eventStreamPlatformInitializer = eventStreamPlatformInitializer;
					this._socialNetworkDataService = socialNetworkDataService;
					this._sessionTrackingService = sessionTrackingService;
					// The spinner is fetched once and its draw order is saved, because
					// startInternal changes that order and onStop puts it back.
					this._spinner = spinnerOverlayFactory.get_spinner();
					this._spinnerOriginalDrawOrder = this._spinner.DrawOrder;
					this._authService = authService;
					this._fbAuthService = fbAuthService;
					this._mergeService = mergeService;
					this._loginTransactionService = loginTransactionService;
					this._presenterFactory = presenterFactory;
				}
				
				/// <summary>
				/// This is true whenever no login screen presenter is held. The same null test
				/// selects the screenless branches in startInternal and processFBLoginResult.
				/// </summary>
				public bool get_isWeb() {
					return (this._loginScreen == null);
				}
				
				/// <summary>
				/// Creates and initializes a LoginScreenPresenter with the caller's token. The
				/// presenter and this controller are passed to the continuation. tcs reaches only
				/// the continuation and onAborted, so the returned task can be settled only through
				/// them.
				/// </summary>
				public override Task<Unit> onInitializeAsync(CancellationToken cancellationToken) {
					LoginController _g = this;
					// The source is built without a CancellationTokenSource, so cancelling the
					// token passed in does not settle this task directly.
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_onInitializeAsync_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_onInitializeAsync_366__Fun(onAborted)));
					try {
						Task<LoginScreenPresenter> t = this._presenterFactory.createAndInitializeAsync_heat_views_login_splashScreen_SceneConnectFBView_pf_authentication_presenters_LoginScreenPresenter(typeof(LoginScreenPresenter), cancellationToken).getAwaiter();
						AsyncCallStack.csWrap<LoginScreenPresenter>(t).continueWith<object>(new LoginController_onInitializeAsync_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_onInitializeAsync_39__Fun(onError), null, null);
					}
					catch (Exception ex) {
						// Any synchronous throw is recorded in Exceptions.exception. A
						// HaxeException is unwrapped to its payload obj before it is passed to
						// onError. The other catch blocks in this class use the same pattern.
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						((Function)(onError)).__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// onStart returns nothing, so neither the outcome of startInternal nor a
				/// synchronous throw can reach a caller. Both go to the handler objects built here
				/// instead.
				/// </summary>
				public override void onStart() {
					LoginController_onStart_535__Fun current;
					// One handler instance is kept in a static field. It is created on the first
					// call and reused by every later call, including calls from other
					// LoginController instances.
					if (LoginController_onStart_535__Fun.__hx_current == null) {
						current = new LoginController_onStart_535__Fun();
						LoginController_onStart_535__Fun.__hx_current = current;
					} else {
						current = LoginController_onStart_535__Fun.__hx_current;
					}
					Function _gthis = current;
					Function onError = ((Function)(new LoginController_onStart_366__Fun_0(_gthis)));
					try {
						Function onAborted = ((Function)(new LoginController_onStart_366__Fun(onError, _gthis)));
						try {
							// A throw while starting or chaining goes to onAborted. Only a failure
							// in building onAborted itself falls through to the outer catch and
							// onError.
							Task<Unit> t = this.startInternal().getAwaiter();
							AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_onStart_33__Fun(onAborted), null, null).continueWith<object>(new LoginController_onStart_39__Fun(onAborted), null, null);
						}
						catch (Exception ex) {
							Exceptions.exception = ex;
							Exception _e = ex;
							object _e1 = _e;
							if (( _e1 is HaxeException )) {
								_e1 = ((HaxeException)(_e)).obj;
							}
							object err = _e1;
							onAborted.__hx_invoke1_o(((double)(0)), err);
						}
					}
					catch (Exception ex1) {
						Exceptions.exception = ex1;
						Exception _e2 = ex1;
						object _e3 = _e2;
						if (( _e3 is HaxeException )) {
							_e3 = ((HaxeException)(_e2)).obj;
						}
						object err1 = _e3;
						onError.__hx_invoke1_o(((double)(0)), err1);
					}
				}
				
				/// <summary>
				/// Chooses the login route. With no screen, or when a Facebook connect was
				/// requested, it goes straight to Facebook login. Otherwise the stored user id and
				/// Facebook token decide between the connect screen, Facebook login and guest
				/// login.
				/// </summary>
				public virtual Task<Unit> startInternal() {
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_startInternal_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_startInternal_366__Fun(onAborted)));
					try {
						// The spinner is lifted to draw order 2000 while this controller runs.
						// onStop restores _spinnerOriginalDrawOrder.
						this._spinner.DrawOrder = 2000;
						if (this._loginScreen == null) {
							Task<Unit> t = this.proceedFBLogin().getAwaiter();
							AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_startInternal_33__Fun_2(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_startInternal_39__Fun_2(onError), null, null);
						}  else if (this.isConnectToFacebookRequested) {
							// A merge is started before the Facebook login. returnToConnectScreen
							// and onStop both call endMerge.
							this._mergeService.startMerge();
							Task<Unit> t1 = this.proceedFBLogin().getAwaiter();
							AsyncCallStack.csWrap<Unit>(t1).continueWith<object>(new LoginController_startInternal_33__Fun_1(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_startInternal_39__Fun_1(onError), null, null);
						} else {
							// A user id of 0 counts as having no user. For example, id 0 with no
							// token means ownedWithoutFB; id 42 with a token means linkedToFB. Id
							// 0 with a token, or id 42 without one, matches neither and falls to
							// guest login.
							double userId = this._loginHelper.getUserId();
							bool hasFBAccessToken = this._loginHelper.hasFBAccessToken();
							bool ownedWithoutFB = ((userId == ((double)(0))) && !(hasFBAccessToken));
							bool linkedToFB = ((userId != ((double)(0))) && hasFBAccessToken);
							// The connect screen is shown with its click listeners attached, and
							// the task resolves at once. It does not wait for the player's choice,
							// which arrives later through onFBLoginClicked or onGuestLoginClicked.
							if (ownedWithoutFB) {
								this.showFbConnectScreen();
								this.signUpForScreenEvents();
								try {
									tcs.setResult(default(Unit));
								}
								catch (Exception ex) {
									Exceptions.exception = ex;
									Exception _e = ex;
									object _e1 = _e;
									if (( _e1 is HaxeException )) {
										_e1 = ((HaxeException)(_e)).obj;
									}
									object e1 = _e1;
									onAborted.__hx_invoke1_o(((double)(0)), e1);
								}
							}  else if (linkedToFB) {
								Task<Unit> t2 = this.proceedFBLogin().getAwaiter();
								AsyncCallStack.csWrap<Unit>(t2).continueWith<object>(new LoginController_startInternal_33__Fun_0(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_startInternal_39__Fun_0(onError), null, null);
							} else {
								// The Null<bool> has no value here, so proceedGuestLogin treats
								// showSpinner as false.
								Task<Unit> t3 = this.proceedGuestLogin(default(Null<bool>)).getAwaiter();
								AsyncCallStack.csWrap<Unit>(t3).continueWith<object>(new LoginController_startInternal_33__Fun(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_startInternal_39__Fun(onError), null, null);
							}
						}
					}
					catch (Exception ex1) {
						Exceptions.exception = ex1;
						Exception _e2 = ex1;
						object _e3 = _e2;
						if (( _e3 is HaxeException )) {
							_e3 = ((HaxeException)(_e2)).obj;
						}
						object err = _e3;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// The flag stops the view from being added twice. With no presenter, nothing is
				/// shown and no analytics event is sent.
				/// </summary>
				public virtual void showFbConnectScreen() {
					if ((!(this._isLoginFbConnectScreenShowing) && (this._loginScreen != null))) {
						((IViewContext<ContainerNode>)this.viewContext).get_view().AddChild((AbstractNode)this._loginScreen.view);
						this._isLoginFbConnectScreenShowing = true;
						this._analyticsTracker.trackEvent("Login_screen", null, default(Null<int>));
					}
				}
				
				/// <summary>
				/// The listeners are registered with addOnce. returnToConnectScreen calls this
				/// again each time the screen comes back. This dereferences _loginScreen without a
				/// null check, so callers must hold a presenter.
				/// </summary>
				public virtual void signUpForScreenEvents() {
					this._loginScreen.facebookConnectClicked.addOnce(((Function)(new Closure(this, "onFBLoginClicked", 1013948665))));
					this._loginScreen.playAsGuestClicked.addOnce(((Function)(new Closure(this, "onGuestLoginClicked", 1812188951))));
				}
				
				/// <summary>
				/// Each call builds new Closure objects naming the same handler methods and hash
				/// ids as the ones signUpForScreenEvents added.
				/// </summary>
				public virtual void removeScreenEventListeners() {
					if (this._loginScreen != null) {
						this._loginScreen.facebookConnectClicked.remove(((Function)(new Closure(this, "onFBLoginClicked", 1013948665))));
						this._loginScreen.playAsGuestClicked.remove(((Function)(new Closure(this, "onGuestLoginClicked", 1812188951))));
					}
				}
				
				/// <summary>
				/// Handler for the connect button. It sends the click and login-started analytics
				/// events before starting the Facebook route. Errors go to a shared static handler
				/// in the same way as in onStart.
				/// </summary>
				public virtual void onFBLoginClicked() {
					LoginController_onFBLoginClicked_535__Fun current;
					if (LoginController_onFBLoginClicked_535__Fun.__hx_current == null) {
						current = new LoginController_onFBLoginClicked_535__Fun();
						LoginController_onFBLoginClicked_535__Fun.__hx_current = current;
					} else {
						current = LoginController_onFBLoginClicked_535__Fun.__hx_current;
					}
					Function _gthis = current;
					Function onError = ((Function)(new LoginController_onFBLoginClicked_366__Fun_0(_gthis)));
					try {
						this._analyticsTracker.trackEvent("FB_Clicked", null, default(Null<int>));
						this._analyticsTracker.trackLoginStartedEvent("FBStarted");
						Function onAborted = ((Function)(new LoginController_onFBLoginClicked_366__Fun(onError, _gthis)));
						try {
							Task<Unit> t = this.proceedFBLogin().getAwaiter();
							AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_onFBLoginClicked_33__Fun(onAborted), null, null).continueWith<object>(new LoginController_onFBLoginClicked_39__Fun(onAborted), null, null);
						}
						catch (Exception ex) {
							Exceptions.exception = ex;
							Exception _e = ex;
							object _e1 = _e;
							if (( _e1 is HaxeException )) {
								_e1 = ((HaxeException)(_e)).obj;
							}
							object err = _e1;
							onAborted.__hx_invoke1_o(((double)(0)), err);
						}
					}
					catch (Exception ex1) {
						Exceptions.exception = ex1;
						Exception _e2 = ex1;
						object _e3 = _e2;
						if (( _e3 is HaxeException )) {
							_e3 = ((HaxeException)(_e2)).obj;
						}
						object err1 = _e3;
						onError.__hx_invoke1_o(((double)(0)), err1);
					}
				}
				
				/// <summary>
				/// Waits for any in-progress login transaction, then passes control to the
				/// continuation together with this controller. This ordering keeps a new Facebook
				/// attempt from overlapping a transaction that is already running.
				/// </summary>
				public virtual Task<Unit> proceedFBLogin() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_proceedFBLogin_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_proceedFBLogin_366__Fun(onAborted)));
					try {
						Task<Unit> t = this.waitForLoginTransactionToFinishIfAny().getAwaiter();
						AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_proceedFBLogin_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_proceedFBLogin_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Handler for the guest button. It mirrors onFBLoginClicked but uses guest
				/// analytics events and the guest route.
				/// </summary>
				public virtual void onGuestLoginClicked() {
					LoginController_onGuestLoginClicked_535__Fun current;
					if (LoginController_onGuestLoginClicked_535__Fun.__hx_current == null) {
						current = new LoginController_onGuestLoginClicked_535__Fun();
						LoginController_onGuestLoginClicked_535__Fun.__hx_current = current;
					} else {
						current = LoginController_onGuestLoginClicked_535__Fun.__hx_current;
					}
					Function _gthis = current;
					Function onError = ((Function)(new LoginController_onGuestLoginClicked_366__Fun_0(_gthis)));
					try {
						this._analyticsTracker.trackEvent("Guest_Clicked", null, default(Null<int>));
						this._analyticsTracker.trackLoginStartedEvent("GuestStarted");
						Function onAborted = ((Function)(new LoginController_onGuestLoginClicked_366__Fun(onError, _gthis)));
						try {
							// new Null<bool>(true, true) has both a value and true, so this guest
							// login shows the spinner. The silent guest login in startInternal
							// does not.
							Task<Unit> t = this.proceedGuestLogin(new Null<bool>(true, true)).getAwaiter();
							AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_onGuestLoginClicked_33__Fun(onAborted), null, null).continueWith<object>(new LoginController_onGuestLoginClicked_39__Fun(onAborted), null, null);
						}
						catch (Exception ex) {
							Exceptions.exception = ex;
							Exception _e = ex;
							object _e1 = _e;
							if (( _e1 is HaxeException )) {
								_e1 = ((HaxeException)(_e)).obj;
							}
							object err = _e1;
							onAborted.__hx_invoke1_o(((double)(0)), err);
						}
					}
					catch (Exception ex1) {
						Exceptions.exception = ex1;
						Exception _e2 = ex1;
						object _e3 = _e2;
						if (( _e3 is HaxeException )) {
							_e3 = ((HaxeException)(_e2)).obj;
						}
						object err1 = _e3;
						onError.__hx_invoke1_o(((double)(0)), err1);
					}
				}
				
				public virtual Task<Unit> proceedGuestLogin(Null<bool> showSpinner) {
					// The optional flag is reduced to a plain bool: no value, or false, gives
					// false; only a present true gives true. The result is captured for the
					// continuation.
					bool _g11 = (showSpinner.hasValue && showSpinner.value);
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_proceedGuestLogin_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_proceedGuestLogin_366__Fun(onAborted)));
					try {
						Task<Unit> t = this.waitForLoginTransactionToFinishIfAny().getAwaiter();
						AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_proceedGuestLogin_33__Fun(_g, _g11, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_proceedGuestLogin_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Resolves once no login transaction is pending. If one is in progress, it waits
				/// for that transaction's SessionResult, bound to this controller's stop token.
				/// Otherwise it resolves immediately.
				/// </summary>
				public virtual Task<Unit> waitForLoginTransactionToFinishIfAny() {
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_waitForLoginTransactionToFinishIfAny_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_waitForLoginTransactionToFinishIfAny_366__Fun(onAborted)));
					try {
						// isTransactionInProgress is read by dynamic field lookup on the service
						// object rather than through the interface.
						if (Runtime.toBool(Runtime.getField(this._loginTransactionService, "isTransactionInProgress", 1894618086, true))) {
							Task<SessionResult> t = this._loginTransactionService.getTransactionResult(get_stopToken()).getAwaiter();
							AsyncCallStack.csWrap<SessionResult>(t).continueWith<object>(new LoginController_waitForLoginTransactionToFinishIfAny_33__Fun(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_waitForLoginTransactionToFinishIfAny_39__Fun(onError), null, null);
						}  else {
							try {
								tcs.setResult(default(Unit));
							}
							catch (Exception ex) {
								Exceptions.exception = ex;
								Exception _e = ex;
								object _e1 = _e;
								if (( _e1 is HaxeException )) {
									_e1 = ((HaxeException)(_e)).obj;
								}
								object e1 = _e1;
								onAborted.__hx_invoke1_o(((double)(0)), e1);
							}
						}
					}
					catch (Exception ex1) {
						Exceptions.exception = ex1;
						Exception _e2 = ex1;
						object _e3 = _e2;
						if (( _e3 is HaxeException )) {
							_e3 = ((HaxeException)(_e2)).obj;
						}
						object err = _e3;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Starts the Facebook login with no value for its flag. The FbAuthServiceResult
				/// goes to the continuation together with this controller.
				/// </summary>
				public virtual Task<Unit> performFBLogin() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_performFBLogin_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_performFBLogin_366__Fun(onAborted)));
					try {
						Task<FbAuthServiceResult> t = this._fbAuthService.login(default(Null<bool>)).getAwaiter();
						AsyncCallStack.csWrap<FbAuthServiceResult>(t).continueWith<object>(new LoginController_performFBLogin_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_performFBLogin_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Branches on the enum case index of the Facebook result. Indexes 0 and 2 resolve
				/// the task here after reacting; index 1 hands off to handleFacebookLogin and lets
				/// the continuation settle the task.
				/// </summary>
				public virtual Task<Unit> processFBLoginResult(FbAuthServiceResult result) {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_processFBLoginResult_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_processFBLoginResult_366__Fun(onAborted)));
					try {
						int _g1 = result.index;
						switch (_g1) {
						case 0:
							// Index 0, the canceled case. Screenless mode shows a popup through an
							// event. A requested connect completes as CANCELED. Otherwise the
							// player goes back to the connect screen to choose again.
							if (this._loginScreen == null) {
								this.dispatchFacebookError("SERVER_RECCONECT_ERROR_OCCURED", global::lorvinor.text.generated.LocalizedText_en.facebookErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.facebookErrorLoginCanceledMessage);
							}  else if (this.isConnectToFacebookRequested) {
								this.completeController(new LoginResult(this, LoginResultType.CANCELED, default(string), default(global::lorvinor.servercommunication.commerrors.PFCommError)));
							} else {
								this.returnToConnectScreen();
							}
							try {
								tcs.setResult(default(Unit));
							}
							catch (Exception ex) {
								Exceptions.exception = ex;
								Exception _e = ex;
								object _e1 = _e;
								if (( _e1 is HaxeException )) {
									_e1 = ((HaxeException)(_e)).obj;
								}
								object e1 = _e1;
								onAborted.__hx_invoke1_o(((double)(0)), e1);
							}
							break;
						
						case 1:
							{
								// Index 1 carries a FacebookSession. Its token, signed request and
								// user id are stored on the user data provider before
								// handleFacebookLogin starts.
								FacebookSession session = ((FacebookSession)(result.@params[0]));
								this._userDataProvider.accessToken = session.token;
								this._userDataProvider.signedRequest = session.signedRequest;
								this._userDataProvider.userSocialNetworkId = session.userId;
								Task<Unit> t = this.handleFacebookLogin().getAwaiter();
								AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_processFBLoginResult_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_processFBLoginResult_39__Fun_0(onError), null, null);
							}
							break;
						
						case 2:
							{
								// Index 2 carries an error message. Screenless mode completes as
								// ERROR with that message. With a screen, a retry popup is
								// dispatched and the connect screen is restored instead of
								// completing.
								string message = Runtime.toString(result.@params[0]);
								if (this._loginScreen == null) {
									this.completeController(new LoginResult(this, LoginResultType.ERROR, message, default(global::lorvinor.servercommunication.commerrors.PFCommError)));
								}  else {
									this.dispatchFacebookError("COMMON_UNHANDLED_ERROR_OCCURED", global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.facebookLoginErrorRetryMessage);
									this.returnToConnectScreen();
								}
								try {
									tcs.setResult(default(Unit));
								}
								catch (Exception ex1) {
									Exceptions.exception = ex1;
									Exception _e2 = ex1;
									object _e3 = _e2;
									if (( _e3 is HaxeException )) {
										_e3 = ((HaxeException)(_e2)).obj;
									}
									object e2 = _e3;
									onAborted.__hx_invoke1_o(((double)(0)), e2);
								}
							}
							break;
						
						}
					}
					catch (Exception ex2) {
						Exceptions.exception = ex2;
						Exception _e4 = ex2;
						object _e5 = _e4;
						if (( _e5 is HaxeException )) {
							_e5 = ((HaxeException)(_e4)).obj;
						}
						object err = _e5;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// The error type string becomes the event name. The popup data carries only a
				/// title and a message; its two remaining string fields are left at their default.
				/// </summary>
				public virtual void dispatchFacebookError(string errorType, string title, string message) {
					this._eventDispatcher.dispatchEvent(errorType, new SystemPopupData(title, message, default(string), default(string)));
				}
				
				/// <summary>
				/// Ends the merge and records the transaction as ERROR before showing the screen
				/// again. The screen is only re-added if it is not already showing. Listeners are
				/// always re-registered, since the earlier addOnce registrations may have been
				/// used.
				/// </summary>
				public virtual void returnToConnectScreen() {
					this._mergeService.endMerge();
					this._loginTransactionService.endTransaction(SessionResult.ERROR);
					if (!(this._isLoginFbConnectScreenShowing)) {
						this.showFbConnectScreen();
					}
					this.signUpForScreenEvents();
				}
				
				/// <summary>
				/// Requests the user's inviters with the stop token before anything else. The
				/// OptionalResult and this controller then go to the continuation.
				/// </summary>
				public virtual Task<Unit> handleFacebookLogin() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_handleFacebookLogin_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_handleFacebookLogin_366__Fun(onAborted)));
					try {
						Task<OptionalResult> t = this._socialNetworkDataService.getInviters(get_stopToken()).getAwaiter();
						AsyncCallStack.csWrap<OptionalResult>(t).continueWith<object>(new LoginController_handleFacebookLogin_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_handleFacebookLogin_39__Fun(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Optionally overlays the spinner on this controller's view, then authenticates
				/// with the server. Both the result and the spinner flag go to the continuation, so
				/// it can remove an overlay it added.
				/// </summary>
				public virtual Task<Unit> performServerLogin(Null<bool> showSpinner) {
					bool _g11 = (showSpinner.hasValue && showSpinner.value);
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_performServerLogin_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_performServerLogin_366__Fun(onAborted)));
					try {
						if (_g11) {
							this._spinner.addTo(((IViewContext<ContainerNode>)this.viewContext).get_view());
						}
						// The CALL_AUTH event is sent before the request, so it is logged even
						// when authentication later fails.
						this._analyticsTracker.trackEvent("CALL_AUTH", null, default(Null<int>));
						Task<AuthServiceResult> t = this._authService.authenticate(get_stopToken()).getAwaiter();
						AsyncCallStack.csWrap<AuthServiceResult>(t).continueWith<object>(new LoginController_performServerLogin_33__Fun(_g, _g11, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_performServerLogin_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Checks the server result in order: success, then cancellation, then specific
				/// error codes. The first two resolve and return early.
				/// </summary>
				public virtual Task<Unit> processServerLoginResult(AuthServiceResult result) {
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_processServerLoginResult_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_processServerLoginResult_366__Fun(onAborted)));
					try {
						// On success, login analytics are tracked and the controller completes as
						// SUCCESS before the task resolves.
						if (result.success) {
							this._analyticsTracker.trackLogin();
							this.completeController(new LoginResult(this, LoginResultType.SUCCESS, default(string), default(global::lorvinor.servercommunication.commerrors.PFCommError)));
							try {
								tcs.setResult(default(Unit));
							}
							catch (Exception ex) {
								Exceptions.exception = ex;
								Exception _e = ex;
								object _e1 = _e;
								if (( _e1 is HaxeException )) {
									_e1 = ((HaxeException)(_e)).obj;
								}
								object e1 = _e1;
								onAborted.__hx_invoke1_o(((double)(0)), e1);
							}
							return tcs.task;
						}
						// A cancelled result is only logged as a warning. The task resolves
						// without completing the controller, leaving completion to whatever
						// stopped the login.
						if (result.isCancelled) {
							PFLog.e(Runtime.concat(Runtime.concat("WARNING|Cancelled server login did not interrupt execution before ", "processServerLoginResult"), " was called."), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processServerLoginResult", "pf.authentication.controllers.LoginController", "LoginController.hx"}, new int[]{1981972957}, new double[]{333.0}));
							try {
								tcs.setResult(default(Unit));
							}
							catch (Exception ex1) {
								Exceptions.exception = ex1;
								Exception _e2 = ex1;
								object _e3 = _e2;
								if (( _e3 is HaxeException )) {
									_e3 = ((HaxeException)(_e2)).obj;
								}
								object e2 = _e3;
								onAborted.__hx_invoke1_o(((double)(0)), e2);
							}
							return tcs.task;
						}
						// Errors that match neither check complete the controller as ERROR, with
						// the error's string form as the message.
						PFCommError error = result.error;
						if (this.isAlreadyLoggedInWithFacebookError(error)) {
							Task<Unit> t = this.showFbLoginPopup().getAwaiter();
							AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_processServerLoginResult_33__Fun_0(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_processServerLoginResult_39__Fun_0(onError), null, null);
						}  else if (this.isUserBannedError(error)) {
							Task<Unit> t1 = this.handleBannedUser(error).getAwaiter();
							AsyncCallStack.csWrap<Unit>(t1).continueWith<object>(new LoginController_processServerLoginResult_33__Fun(onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_processServerLoginResult_39__Fun(onError), null, null);
						} else {
							this.completeController(new LoginResult(this, LoginResultType.ERROR, error.toString(), default(global::lorvinor.servercommunication.commerrors.PFCommError)));
							try {
								tcs.setResult(default(Unit));
							}
							catch (Exception ex2) {
								Exceptions.exception = ex2;
								Exception _e4 = ex2;
								object _e5 = _e4;
								if (( _e5 is HaxeException )) {
									_e5 = ((HaxeException)(_e4)).obj;
								}
								object e3 = _e5;
								onAborted.__hx_invoke1_o(((double)(0)), e3);
							}
						}
					}
					catch (Exception ex3) {
						Exceptions.exception = ex3;
						Exception _e6 = ex3;
						object _e7 = _e6;
						if (( _e7 is HaxeException )) {
							_e7 = ((HaxeException)(_e6)).obj;
						}
						object err = _e7;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// True only for HTTP status 400 with data.code 402. For example, 400/402 gives
				/// true, while 400/405 gives false here but true in isUserBannedError. Null data
				/// gives false without being read.
				/// </summary>
				public virtual bool isAlreadyLoggedInWithFacebookError(PFCommError error) {
					return ((error.httpStatus == 400) && ((error.data != null) && (error.data.code == 402)));
				}
				
				/// <summary>
				/// Same shape as isAlreadyLoggedInWithFacebookError, but matches data.code 405. The
				/// two checks can never both be true for one error.
				/// </summary>
				public virtual bool isUserBannedError(PFCommError error) {
					return ((error.httpStatus == 400) && ((error.data != null) && (error.data.code == 405)));
				}
				
				/// <summary>
				/// Builds a SystemPopupController inside this controller's view context, bound to
				/// the stop token. The controller and this instance go to the continuation.
				/// </summary>
				public virtual Task<Unit> showFbLoginPopup() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_showFbLoginPopup_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_showFbLoginPopup_366__Fun(onAborted)));
					try {
						Task<SystemPopupController> t = this._controllerFactory.createEx<SystemPopupController>(typeof(SystemPopupController), null).withContext(this.viewContext).buildAsync(get_stopToken()).getAwaiter();
						AsyncCallStack.csWrap<SystemPopupController>(t).continueWith<object>(new LoginController_showFbLoginPopup_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_showFbLoginPopup_39__Fun_1(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Logs out first and only then continues. The original server error is carried
				/// into the continuation alongside this controller.
				/// </summary>
				public virtual Task<Unit> handleBannedUser(PFCommError error) {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_handleBannedUser_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_handleBannedUser_366__Fun(onAborted)));
					try {
						Task<Unit> t = this.logout().getAwaiter();
						AsyncCallStack.csWrap<Unit>(t).continueWith<object>(new LoginController_handleBannedUser_33__Fun(error, _g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_handleBannedUser_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Builds a system popup controller in this controller's view context, in the same
				/// way as showFbLoginPopup, but with its own continuation.
				/// </summary>
				public virtual Task<Unit> showUserBannedPopup() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_showUserBannedPopup_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_showUserBannedPopup_366__Fun(onAborted)));
					try {
						Task<SystemPopupController> t = this._controllerFactory.createEx<SystemPopupController>(typeof(SystemPopupController), null).withContext(this.viewContext).buildAsync(get_stopToken()).getAwaiter();
						AsyncCallStack.csWrap<SystemPopupController>(t).continueWith<object>(new LoginController_showUserBannedPopup_33__Fun(_g, onError, tcs, onAborted), null, null).continueWith<object>(new LoginController_showUserBannedPopup_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// Builds a LogoutController without a view context, bound to the stop token. Only
				/// this controller, onError and tcs go to the continuation; onAborted is not
				/// passed.
				/// </summary>
				public virtual Task<Unit> logout() {
					LoginController _g = this;
					TaskCompletionSource<Unit> tcs = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
					Function onAborted = ((Function)(new LoginController_logout_546__Fun(tcs)));
					Function onError = ((Function)(new LoginController_logout_366__Fun(onAborted)));
					try {
						Task<LogoutController> t = this._controllerFactory.createEx<LogoutController>(typeof(LogoutController), null).buildAsync(get_stopToken()).getAwaiter();
						AsyncCallStack.csWrap<LogoutController>(t).continueWith<object>(new LoginController_logout_33__Fun(_g, onError, tcs), null, null).continueWith<object>(new LoginController_logout_39__Fun_0(onError), null, null);
					}
					catch (Exception ex) {
						Exceptions.exception = ex;
						Exception _e = ex;
						object _e1 = _e;
						if (( _e1 is HaxeException )) {
							_e1 = ((HaxeException)(_e)).obj;
						}
						object err = _e1;
						onError.__hx_invoke1_o(((double)(0)), err);
					}
					return tcs.task;
				}
				
				/// <summary>
				/// The client type is initialized for event streaming before complete, so it is set
				/// on every completion path, whatever the result type.
				/// </summary>
				public virtual void completeController(LoginResult result) {
					this._eventStreamPlatformInitializer.initClientType();
					this.complete(result);
				}
				
				/// <summary>
				/// The transaction is ended with SUCCESS or ERROR depending on how the controller
				/// completed. The spinner order is restored, and the screen listeners are removed
				/// in the same way as removeScreenEventListeners.
				/// </summary>
				public override void onStop() {
					this._mergeService.endMerge();
					SessionResult sessionResult = this.getSessionFromLoginResult();
					this._loginTransactionService.endTransaction(sessionResult);
					this._spinner.DrawOrder = this._spinnerOriginalDrawOrder;
					if (this._loginScreen != null) {
						this._loginScreen.facebookConnectClicked.remove(((Function)(new Closure(this, "onFBLoginClicked", 1013948665))));
						this._loginScreen.playAsGuestClicked.remove(((Function)(new Closure(this, "onGuestLoginClicked", 1812188951))));
					}
				}
				
				/// <summary>
				/// Returns SUCCESS only when the result task has completed with a non-null value of
				/// type SUCCESS. An unfinished task, a null value, CANCELED or ERROR all give
				/// ERROR. For example, stopping before any completion ends the transaction as
				/// ERROR.
				/// </summary>
				public virtual SessionResult getSessionFromLoginResult() {
					Task<LoginResult> loginResultFuture = this.get_result();
					if ((loginResultFuture.get_isCompleted() && (loginResultFuture.get_result().value != null))  && (loginResultFuture.get_result().value.type == LoginResultType.SUCCESS )) {
						return SessionResult.SUCCESS;
					}
					return SessionResult.ERROR;
				}
				
				public override void onDispose() {
					if (this._loginScreen != null) {
						// The view is detached only if it still has a parent, then disposed. The
						// showing flag is reset so a later showFbConnectScreen would add the view
						// again.
						if ((((AbstractNode)this._loginScreen.view).Parent != null)) {
							((IViewContext<ContainerNode>)this.viewContext).get_view().RemoveChild((AbstractNode)this._loginScreen.view, ComponentRemoveMode.Dispose);
						}
						((GameComponent)(this._loginScreen.view)).Dispose();
						this._isLoginFbConnectScreenShowing = false;
						this._loginScreen.Dispose();
					}
					// If the controller never produced a result, it cancels locally, so the result
					// task is not left pending after disposal.
					if (!(this._resultSource.task.get_isCompleted())) {
						this.cancelLocal();
					}
				}
				
				public UIFactory _uiFactory;
				public ControllerFactory _controllerFactory;
				/// <summary>
				/// Null means screenless mode, and many branches test this. Nothing shown in this
				/// class ever assigns it.
				/// </summary>
				public LoginScreenPresenter _loginScreen;
				public LoginHelper _loginHelper;
				public UserDataProvider _userDataProvider;
				public IStorage _storage;
				public EventDispatcher _eventDispatcher;
				/// <summary>
				/// Set only when showFbConnectScreen adds the view, and cleared in onDispose. It
				/// guards against adding the view twice.
				/// </summary>
				public bool _isLoginFbConnectScreenShowing;
				public IAnalyticsTracker _analyticsTracker;
				public EventStreamPlatformInitializer _eventStreamPlatformInitializer;
				public ISocialNetworkDataService _socialNetworkDataService;
				public ISessionTrackingService _sessionTrackingService;
				public SpinnerOverlay _spinner;
				/// <summary>
				/// The spinner's draw order before startInternal raised it to 2000; onStop writes
				/// it back.
				/// </summary>
				public int _spinnerOriginalDrawOrder;
				public IAuthService _authService;
				public FbAuthService _fbAuthService;
				public TelraniaMergeService _mergeService;
				public ILoginTransactionService _loginTransactionService;
				public PresenterFactory _presenterFactory;
				/// <summary>
				/// Starts false. When true and a login screen is held, startInternal starts a merge
				/// and goes straight to Facebook login, and a canceled Facebook login completes as
				/// CANCELED instead of returning to the connect screen.
				/// </summary>
				public bool isConnectToFacebookRequested;
			}
			
		}
	}
}
