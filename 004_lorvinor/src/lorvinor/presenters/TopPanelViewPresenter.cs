/*
 * Drives the lobby and table top bar. It wires the view's buttons to handlers and keeps toggle
 * state for the user menu, the level tooltip, sound and full screen. It re-announces user actions
 * through signals that other code subscribes to, and logs most of them with the analytics tracker.
 * The expected order is: construct, call initWithView to attach the view, filters and cancellable
 * handlers, call start, and finally dispose. A balance animation runs in two halves: a
 * start...Animation call fills a queue of intermediate totals through setupForAnim and
 * calculateSteps, then "chip" param events from the topPanel filter pop one total at a time until
 * balanceAnimFinished fires.
 */
namespace lorvinor.presenters {
	/// <summary>
	/// Presenter bound to one SceneTopPanelView. Menu and tooltip visibility are tracked in
	/// _isMenuShown and _isLevelTooltipShown, so repeated show or hide calls are ignored. Each open
	/// state keeps its CancellableHandler registered with the navigation stack only while it is
	/// open.
	/// </summary>
	public class TopPanelViewPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter, global::lorvinor.presenters.IPresenter<object> {
		/// <summary>
		/// Text placed before the level number in txtLevel and txtSpecialBonus; setLevelInfo with
		/// level 7 shows "LEVEL 7".
		/// </summary>
		public static string LEVEL_PREFIX;
		/// <summary>
		/// Number of totals calculateSteps produces for one balance animation, and so the number of
		/// "chip" events needed to finish it; set to 5 in the static constructor.
		/// </summary>
		public static int INCREASE_STEPS;
		/// <summary>
		/// The attached view; it stays null until initWithView, and almost every handler below
		/// reads its child nodes.
		/// </summary>
		public global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView view;
		/// <summary>
		/// First-in, first-out queue of balances still to be shown during an animation;
		/// calculateSteps fills it and onParamEventOccured drains it from the front.
		/// </summary>
		public global::Array<double> _increaseSteps;
		/// <summary>
		/// Created in the constructor and added to view.topPanel's event filters in initWithView;
		/// its onParamEvent signal delivers named events such as "chip" to onParamEventOccured.
		/// </summary>
		public global::momo.system.ParamEventFilter _eventFilter;
		/// <summary>
		/// One filter instance, created in initWithView and added to both panelForm and tooltip.
		/// </summary>
		public global::momo.system.PointerEventFilter _pointerFilter;
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		public global::core.INavigationStack _navigationStack;
		/// <summary>
		/// Mirrors whether the user menu is open; showMenu and hideMenu check it first, so it
		/// should change only through them or the view and the navigation stack registration fall
		/// out of step.
		/// </summary>
		public bool _isMenuShown;
		/// <summary>
		/// Current sound and full-screen states; set through setMute and setFullScreen so the
		/// button art follows the value.
		/// </summary>
		public bool _isMute;
		public bool _isFullScreen;
		/// <summary>
		/// Whether the level tooltip is open; showLevelInfoTooltip compares against it and acts
		/// only on a change.
		/// </summary>
		public bool _isLevelTooltipShown;
		/// <summary>
		/// Wraps closeTooltip; registered with the navigation stack while the level tooltip is
		/// open.
		/// </summary>
		public global::lorvinor.utils.CancellableHandler _levelInfoTooltipHandler;
		/// <summary>
		/// Wraps forceCloseMenu; registered with the navigation stack while the user menu is open.
		/// </summary>
		public global::lorvinor.utils.CancellableHandler _userMenuTooltipHandler;
		/// <summary>
		/// Outgoing signals, each created in the main constructor; the empty-object constructor
		/// leaves them null.
		/// </summary>
		public global::momo.signals.SignalBase0 userMenuClicked;
		public global::momo.signals.SignalBase0 inviteFriendsClicked;
		public global::momo.signals.SignalBase0 getChipsClicked;
		public global::momo.signals.SignalBase0 socialCenterClicked;
		public global::momo.signals.SignalBase0 supportClicked;
		public global::momo.signals.SignalBase0 settingsClicked;
		public global::momo.signals.SignalBase0 rateUsClicked;
		public global::momo.signals.SignalBase0 menuShown;
		/// <summary>
		/// Raised by hideMenu with the MenuCloseReason boxed as object, so subscribers cast it
		/// back.
		/// </summary>
		public global::momo.signals.SignalBase1<object> menuHidden;
		/// <summary>
		/// Carries the state after the toggle: true means sound is now muted, and for
		/// fullScreenClicked true means full screen is now on.
		/// </summary>
		public global::momo.signals.SignalBase1<bool> muteSoundsClicked;
		public global::momo.signals.SignalBase1<bool> fullScreenClicked;
		/// <summary>
		/// Raised when the topPanel filter reports a "balanceIncreased" param event.
		/// </summary>
		public global::momo.signals.SignalBase0 balanceIncreased;
		public global::momo.signals.SignalBase0 levelInfoTooltipShown;
		public global::momo.signals.SignalBase0 levelInfoTooltipHidden;
		public global::momo.signals.SignalBase0 fbLoginClicked;
		/// <summary>
		/// Last value given to set_showConnectBtn; assigning the field directly skips the menu
		/// panel switch that the setter performs.
		/// </summary>
		public bool showConnectBtn;
		/// <summary>
		/// Raised once per animation, with the final total, when the last queued step is shown.
		/// </summary>
		public global::momo.signals.SignalBase1<double> balanceAnimFinished;
		/// <summary>
		/// Sets the two constants before any instance uses them.
		/// </summary>
		static TopPanelViewPresenter() {
			 global::lorvinor.presenters.TopPanelViewPresenter.LEVEL_PREFIX = "LEVEL ";
			 global::lorvinor.presenters.TopPanelViewPresenter.INCREASE_STEPS = 5;
		}
		/// <summary>
		/// Bare constructor taking the runtime's empty marker; it runs no initialisation, so every
		/// signal, flag and filter stays at its default until something assigns it.
		/// </summary>
		public TopPanelViewPresenter(global::haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Standard constructor; delegates to the static initialiser, so the same setup can also be
		/// applied to an instance made through the bare constructor.
		/// </summary>
		public TopPanelViewPresenter(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::core.INavigationStack navigationStack) {
			unchecked {
				global::lorvinor.presenters.TopPanelViewPresenter.__hx_ctor_pf_presenters_TopPanelViewPresenter(this, analyticsTracker, navigationStack);
			}
		}
		/// <summary>
		/// Does the real construction on __hx_this. It creates a fresh signal for each outgoing
		/// event, clears the four state flags, makes the param event filter and stores the two
		/// injected services. The view, pointer filter, cancellable handlers and step queue stay
		/// null here; initWithView and calculateSteps fill them later.
		/// </summary>
		public static void __hx_ctor_pf_presenters_TopPanelViewPresenter(global::lorvinor.presenters.TopPanelViewPresenter __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::core.INavigationStack navigationStack) {
			unchecked {
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).balanceAnimFinished = ((global::momo.signals.SignalBase1<double>) (global::momo.signals._Signal1.Signal1_Impl_._new<double>()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).fbLoginClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).levelInfoTooltipHidden = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).levelInfoTooltipShown = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).balanceIncreased = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).fullScreenClicked = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals._Signal1.Signal1_Impl_._new<bool>()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).muteSoundsClicked = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals._Signal1.Signal1_Impl_._new<bool>()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).menuHidden = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).menuShown = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).rateUsClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).settingsClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).supportClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).socialCenterClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).getChipsClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).inviteFriendsClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) ).userMenuClicked = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._isLevelTooltipShown = ((bool) (false) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._isFullScreen = ((bool) (false) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._isMute = ((bool) (false) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._isMenuShown = ((bool) (false) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._eventFilter = ((global::momo.system.ParamEventFilter) (new global::momo.system.ParamEventFilter()) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (analyticsTracker) );
				((global::lorvinor.presenters.TopPanelViewPresenter) (__hx_this) )._navigationStack = ((global::core.INavigationStack) (navigationStack) );
			}
		}
		
		/// <summary>
		/// Returns this instance unchanged whatever TView_c is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return ((object) (this) );
		}
		
		/// <summary>
		/// Untyped entry point from IPresenter. The cast throws InvalidCastException when view is
		/// some other type. A null view passes the cast but fails later, when the listener wiring
		/// reads its buttons.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView) (view) ));
		}
		
		/// <summary>
		/// Attaches the view and wires it up. view must be assigned before addViewListeners, which
		/// reads its buttons. The param handler is subscribed before the filter is added to
		/// topPanel, so the first event through that filter already reaches onParamEventOccured.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView topPanelView) {
			unchecked {
				this.view = ((global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView) (topPanelView) );
				this.addViewListeners();
				// Subscribes onParamEventOccured through a Closure whose numeric key is the one
				// __hx_invokeField matches to call that method; dispose removes a closure built
				// with the same target, name and key.
				global::momo.signals.SignalBase1<object> signal = ((global::momo.signals.SignalBase1<object>) (this._eventFilter.onParamEvent) );
				signal.add(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onParamEventOccured") ), ((int) (262112095) ))) ));
				((global::Evtero.Scene.V3.ContainerNode) (this.view.topPanel) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((global::momo.system.ParamEventFilter) (this._eventFilter) )) ));
				// The same pointer filter is attached to both panelForm and tooltip, so both share
				// one instance.
				this._pointerFilter = ((global::momo.system.PointerEventFilter) (new global::momo.system.PointerEventFilter()) );
				((global::Evtero.Scene.V3.ContainerNode) (this.view.panelForm) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((global::momo.system.PointerEventFilter) (this._pointerFilter) )) ));
				((global::Evtero.Scene.V3.ContainerNode) (this.view.tooltip) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((global::momo.system.PointerEventFilter) (this._pointerFilter) )) ));
				// Starts in the lobby form: mobile menu panel, mobile lobby panel form, tooltip
				// buttons off and the social button visible.
				this.setPanelForm(global::lorvinor.presenters.PanelForm.Lobby);
				// The handlers are built here, after the view exists. showMenu and
				// showLevelInfoTooltip register them, so calling either before initWithView would
				// register null.
				this._levelInfoTooltipHandler = ((global::lorvinor.utils.CancellableHandler) (new global::lorvinor.utils.CancellableHandler(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("closeTooltip") ), ((int) (912106539) ))) ))) );
				this._userMenuTooltipHandler = ((global::lorvinor.utils.CancellableHandler) (new global::lorvinor.utils.CancellableHandler(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("forceCloseMenu") ), ((int) (2116279820) ))) ))) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnMenu) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp) );
				// The menu button's click is wired here rather than in addViewListeners;
				// removeViewListeners detaches it together with the others.
				_g.Clicked += new global::System.Action(this.onUserMenuButtonClicked);
			}
		}
		
		/// <summary>
		/// Lifecycle hook that forwards to onStart; both are virtual, so a subclass can override
		/// either level.
		/// </summary>
		public virtual void start() {
			this.onStart();
		}
		
		/// <summary>
		/// Puts the social button into its disabled state at start; updateSocialButtonState has an
		/// empty body in this class.
		/// </summary>
		public virtual void onStart() {
			this.updateSocialButtonState(false);
		}
		
		/// <summary>
		/// Subscribes handlers to the view's buttons. The menu button gets an EventOccured
		/// subscription whose touch events close the menu and tooltip when a touch lands elsewhere.
		/// The level button gets both a Clicked handler and an EventOccured hover handler. The
		/// social button's click goes straight to socialCenterClicked.emit, with no menu closing
		/// and no analytics.
		/// </summary>
		public virtual void addViewListeners() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnMenu) );
				global::Evtero.Scene.V3.Widgets.WidgetNode tmp1 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp) )) );
				global::Evtero.Scene.V3.Widgets.WidgetNode _g = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp1) );
				// Touch events seen by the menu button drive the close-on-outside-touch logic in
				// onTouchEventOccured.
				_g.EventOccured += new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(this.onTouchEventOccured);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnInvite) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp3 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp2) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp3) );
				_g1.Clicked += new global::System.Action(this.onInviteButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp4 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnGetChips) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp4) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g2 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp5) );
				_g2.Clicked += new global::System.Action(this.onGetChipsButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp6 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSupport) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp6) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g3 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp7) );
				_g3.Clicked += new global::System.Action(this.onSupportButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp8 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnFConnect) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp9 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp8) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g4 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp9) );
				_g4.Clicked += new global::System.Action(this.onConnectButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp10 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSettings) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp11 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp10) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp11) );
				_g5.Clicked += new global::System.Action(this.onSettingsButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp12 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnRateUs) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp13 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp12) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g6 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp13) );
				_g6.Clicked += new global::System.Action(this.onRateUsButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp14 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSound) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp15 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp14) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp15) );
				_g7.Clicked += new global::System.Action(this.onMuteSoundsClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp16 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnFullscreen) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp17 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp16) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g8 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp17) );
				_g8.Clicked += new global::System.Action(this.onFullScreenClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp18 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp19 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp18) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g9 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp19) );
				// A click toggles the level tooltip; the hover subscription below also opens and
				// closes it as the pointer moves.
				_g9.Clicked += new global::System.Action(this.onLevelButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp20 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
				global::Evtero.Scene.V3.Widgets.WidgetNode tmp21 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp20) )) );
				global::Evtero.Scene.V3.Widgets.WidgetNode _g10 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp21) );
				_g10.EventOccured += new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(this.onHoverEventOccured);
				((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnSocial) ).Clicked += new global::System.Action(this.socialCenterClicked.emit);
			}
		}
		
		/// <summary>
		/// Stores the flag and switches the menu panel layout: true selects menupanel_Mobile and
		/// false selects menupanel_MobileConnected. It returns the value, so __hx_invokeField can
		/// pass it back.
		/// </summary>
		public virtual bool set_showConnectBtn(bool showBtn) {
			unchecked {
				this.showConnectBtn = showBtn;
				if (showBtn) {
					this.view.menupanel_Mobile();
				}
				else {
					this.view.menupanel_MobileConnected();
				}
				return showBtn;
			}
		}
		
		/// <summary>
		/// Empty here; onStart calls it with false, and since it is virtual a subclass can supply a
		/// body.
		/// </summary>
		public virtual void updateSocialButtonState(bool enabled) {
		}
		
		/// <summary>
		/// Toggles sound. setMute updates _isMute and the button art first, so the emitted value
		/// and the analytics id both use the new state. Example: a click while unmuted in the lobby
		/// mutes, emits true and logs Lobby_TopBar_MuteButton_ClickedToMute. The same click while
		/// btnMenu is hidden logs GameScene_MuteButton_ClickedToMute.
		/// </summary>
		public virtual void onMuteSoundsClicked() {
			unchecked {
				this.setMute(!this._isMute);
				this.muteSoundsClicked.emit(this._isMute);
				string eventId;
				if (this._isMute) {
					eventId = ( (this.isFromLobby()) ? "Lobby_TopBar_MuteButton_ClickedToMute" : "GameScene_MuteButton_ClickedToMute" );
					this._analyticsTracker.trackEvent(eventId, default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
				else {
					string eventId1 = ( (this.isFromLobby()) ? "Lobby_TopBar_MuteButton_ClickedToEnable" : "GameScene_MuteButton_ClickedToEnable" );
					this._analyticsTracker.trackEvent(eventId1, default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
			}
		}
		
		/// <summary>
		/// Same toggle pattern for full screen. State and button art change first, then
		/// fullScreenClicked carries the new state. Last, one of four event ids is chosen from the
		/// new state and isFromLobby.
		/// </summary>
		public virtual void onFullScreenClicked() {
			unchecked {
				this.setFullScreen(!this._isFullScreen);
				this.fullScreenClicked.emit(this._isFullScreen);
				string eventId;
				if (this._isFullScreen) {
					eventId = ( (this.isFromLobby()) ? "Lobby_TopBar_FullScreenButton_ClickedToFullScreen" : "GameScene_FullScreenButton_ClickedToFullScreen" );
					this._analyticsTracker.trackEvent(eventId, default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
				else {
					string eventId1 = ( (this.isFromLobby()) ? "Lobby_TopBar_FullScreenButton_ClickedToNormal" : "GameScene_FullScreenButton_ClickedToNormal" );
					this._analyticsTracker.trackEvent(eventId1, default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
			}
		}
		
		/// <summary>
		/// Tells the lobby from the game scene by whether the menu button is visible. setupForAnim
		/// hides that button, so once a balance animation starts this returns false until btnMenu
		/// is shown again.
		/// </summary>
		public virtual bool isFromLobby() {
			return ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnMenu) ).Visible;
		}
		
		/// <summary>
		/// Emits first, then closes the menu with GetChipsSelected, so menuHidden listeners run
		/// after getChipsClicked listeners. hideMenu does nothing if the menu was already closed,
		/// and the analytics event is logged either way.
		/// </summary>
		public virtual void onGetChipsButtonClicked() {
			unchecked {
				this.getChipsClicked.emit();
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.GetChipsSelected) ));
				this._analyticsTracker.trackEvent("Lobby_Menu_GetChips_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		/// <summary>
		/// Same order as get chips: emit, close the menu with SupportSelected, then log.
		/// </summary>
		public virtual void onSupportButtonClicked() {
			unchecked {
				this.supportClicked.emit();
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.SupportSelected) ));
				this._analyticsTracker.trackEvent("Lobby_Menu_SupportButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		/// <summary>
		/// The menu is closed before fbLoginClicked is emitted, the reverse of the get chips order,
		/// and nothing is logged.
		/// </summary>
		public virtual void onConnectButtonClicked() {
			this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.ConnectSelected) ));
			this.fbLoginClicked.emit();
		}
		
		/// <summary>
		/// Flips the tooltip state; showLevelInfoTooltip handles the signals, analytics and
		/// navigation stack registration.
		/// </summary>
		public virtual void onLevelButtonClicked() {
			this.showLevelInfoTooltip(!this._isLevelTooltipShown);
		}
		
		/// <summary>
		/// Toggles the user menu, then closes the level tooltip on every click. The analytics event
		/// is logged only when the click opened the menu, because _isMenuShown is read after the
		/// toggle.
		/// </summary>
		public virtual void onUserMenuButtonClicked() {
			unchecked {
				if (this._isMenuShown) {
					this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.Close) ));
				}
				else {
					this.showMenu();
				}
				this.showLevelInfoTooltip(false);
				if (this._isMenuShown) {
					this._analyticsTracker.trackEvent("Lobby_TopBar_MenuButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
				}
			}
		}
		
		/// <summary>
		/// Handles events reaching the menu button; only touch events that no node has accepted
		/// count. A touch outside the menu's bounding rect closes the menu with Close, and a touch
		/// off the level button closes the level tooltip. The two checks are independent, so one
		/// touch can close both.
		/// </summary>
		public virtual void onTouchEventOccured(global::Evtero.Scene.V3.ContainerNode node, global::Evtero.Events.Event @event) {
			unchecked {
				global::Evtero.Events.TouchEvent touchEvent = ((global::Evtero.Events.TouchEvent) (@event as global::Evtero.Events.TouchEvent) );
				if ((( touchEvent != null )) && (!(((global::Evtero.Events.Event) (touchEvent) ).IsAccepted))) {
					// IsInPoint is given the menu's own BoundingRect together with the touch
					// location.
					global::Evtero.Scene.V3.ControlNode tmp_this = ((global::Evtero.Scene.V3.ControlNode) (this.view.menu) );
					global::Evtero.Input.Touch tmp = ((global::Evtero.Input.Touch) (((global::Evtero.Events.AbstractPointerEvent) (touchEvent) ).Touch) );
					global::Evtero.Point tmp_this_1 = ((global::Evtero.Point) (((global::Evtero.Input.Touch) (tmp) ).Location) );
					global::Evtero.Scene.V3.ControlNode tmp1 = ((global::Evtero.Scene.V3.ControlNode) (this.view.menu) );
					global::Evtero.Rect tmp2 = ((global::Evtero.Rect) (((global::Evtero.Scene.V3.ControlNode) (tmp1) ).BoundingRect) );
					// hideMenu ignores this when the menu is already closed, so touches with the
					// menu closed cost nothing.
					if (!(tmp_this.IsInPoint(((global::Evtero.Point) (tmp_this_1) ), ((global::Evtero.Rect) (tmp2) ))) ) {
						this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.Close) ));
					}
					global::Evtero.Scene.V3.Widgets.ButtonNode tmp_this_2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
					global::Evtero.Input.Touch tmp3 = ((global::Evtero.Input.Touch) (((global::Evtero.Events.AbstractPointerEvent) (touchEvent) ).Touch) );
					global::Evtero.Point tmp_this_3 = ((global::Evtero.Point) (((global::Evtero.Input.Touch) (tmp3) ).Location) );
					// Any touch outside the level button closes the tooltip, including a touch
					// inside the open menu.
					if (!(((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp_this_2) ).IsInPoint(((global::Evtero.Point) (tmp_this_3) ))) ) {
						this.showLevelInfoTooltip(false);
					}
				}
			}
		}
		
		/// <summary>
		/// Handles events from the level button. For a hover event accepted by btnLevel, the
		/// tooltip follows the Hover flag: true opens it and false closes it. Any other hover
		/// event, whether unaccepted or accepted by another node, closes it, and non-hover events
		/// are ignored.
		/// </summary>
		public virtual void onHoverEventOccured(global::Evtero.Scene.V3.ContainerNode node, global::Evtero.Events.Event @event) {
			unchecked {
				global::Evtero.Events.HoverEvent hoverEvent = ((global::Evtero.Events.HoverEvent) (@event as global::Evtero.Events.HoverEvent) );
				if (hoverEvent != null) {
					// Accepter is compared by reference against btnLevel.
					if (( ((global::Evtero.Events.Event) (hoverEvent) ).IsAccepted && (((object) (((global::Evtero.Events.Event) (hoverEvent) ).Accepter) ) == ((object) (this.view.btnLevel) )) )) {
						this.showLevelInfoTooltip(((global::Evtero.Events.HoverEvent) (hoverEvent) ).Hover);
					}
					else {
						this.showLevelInfoTooltip(false);
					}
				}
			}
		}
		
		/// <summary>
		/// The menu is closed with SettingsSelected before settingsClicked fires, so settings
		/// listeners find the menu already hidden.
		/// </summary>
		public virtual void onSettingsButtonClicked() {
			unchecked {
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.SettingsSelected) ));
				this.settingsClicked.emit();
			}
		}
		
		/// <summary>
		/// Same order as settings, with RateUsSelected.
		/// </summary>
		public virtual void onRateUsButtonClicked() {
			unchecked {
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.RateUsSelected) ));
				this.rateUsClicked.emit();
			}
		}
		
		/// <summary>
		/// Opens the menu once: shows it in the view, registers the forceCloseMenu handler with the
		/// navigation stack and emits menuShown. _isMenuShown is set last, so menuShown listeners
		/// still read false. A second call while the menu is open does nothing.
		/// </summary>
		public virtual void showMenu() {
			unchecked {
				if (!(this._isMenuShown)) {
					this.view.menu_Show();
					this._navigationStack.register(this._userMenuTooltipHandler);
					this.menuShown.emit();
					this._isMenuShown = true;
				}
			}
		}
		
		/// <summary>
		/// Closes the menu if it is open, in the mirror order: hide it in the view, unregister the
		/// handler, emit menuHidden with the reason, then clear the flag, so listeners still read
		/// true. A call while closed emits nothing, which is why the click handlers call it without
		/// checking first.
		/// </summary>
		public virtual void hideMenu(global::lorvinor.presenters.MenuCloseReason closeReason) {
			unchecked {
				if (this._isMenuShown) {
					this.view.menu_Hide();
					this._navigationStack.unregister(this._userMenuTooltipHandler);
					this.menuHidden.emit(((object) (closeReason) ));
					this._isMenuShown = false;
				}
			}
		}
		
		/// <summary>
		/// Parameterless close used as the menu handler's callback; it always reports Close as the
		/// reason.
		/// </summary>
		public virtual void forceCloseMenu() {
			unchecked {
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.Close) ));
			}
		}
		
		/// <summary>
		/// Opens or closes the level tooltip only when show differs from the current state, so
		/// repeated hover or touch events do not re-emit or re-log. Opening emits first, logs
		/// Lobby_TopBar_LevelInfo_Reached, shows the tooltip and registers the handler. Closing
		/// hides, unregisters and emits last. The flag is updated after either path.
		/// </summary>
		public virtual void showLevelInfoTooltip(bool show) {
			unchecked {
				if ((this._isLevelTooltipShown != show)) {
					if (show) {
						this.levelInfoTooltipShown.emit();
						this._analyticsTracker.trackEvent("Lobby_TopBar_LevelInfo_Reached", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
						this.view.tooltip_ShowLevelInfo();
						this._navigationStack.register(this._levelInfoTooltipHandler);
					}
					else {
						this.view.tooltip_HideLevelInfo();
						this._navigationStack.unregister(this._levelInfoTooltipHandler);
						this.levelInfoTooltipHidden.emit();
					}
					this._isLevelTooltipShown = show;
				}
			}
		}
		
		/// <summary>
		/// Parameterless close used as the level tooltip handler's callback.
		/// </summary>
		public virtual void closeTooltip() {
			this.showLevelInfoTooltip(false);
		}
		
		/// <summary>
		/// Fills the level panel. xpProgress is used as a fraction: it goes unchanged into the
		/// progress bar and, multiplied by 100 and rounded, into the percent label. Example: level
		/// 7, xpProgress 0.456 and bonusIncreaseLevel 10 give "LEVEL 7", bar value 0.456, "46%",
		/// and "LEVEL 10" in txtSpecialBonus.
		/// </summary>
		public virtual void setLevelInfo(int level, double xpProgress, double levelUpReward, int bonusIncreaseLevel) {
			unchecked {
				this.view.progress.Numeric.Value = ((float) (xpProgress) );
				string @string = global::Std.@string(((object) (level) ));
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLevel) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(global::lorvinor.presenters.TopPanelViewPresenter.LEVEL_PREFIX, @string);
				// 0.456 times 100 is 45.6, which rounds to 46; the result is an int before it
				// becomes text.
				int tmp = global::Math.round(((double) (( ((double) (xpProgress) ) * 100d )) ));
				string combinedAsString = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (tmp) )));
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtProgressXP) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(combinedAsString, "%");
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtReward) ).FormattedTextLine) ).Text = global::lorvinor.utils.TextUtils.amountToString(levelUpReward, default(global::haxe.lang.Null<bool>));
				string @string1 = global::Std.@string(((object) (bonusIncreaseLevel) ));
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtSpecialBonus) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(global::lorvinor.presenters.TopPanelViewPresenter.LEVEL_PREFIX, @string1);
			}
		}
		
		/// <summary>
		/// Shows the balance as "$ " followed by the formatted amount. The optional flag is passed
		/// as a present false value, unlike setLevelInfo, which leaves it unset.
		/// </summary>
		public virtual void setTotalChipsAmount(double totalChips) {
			unchecked {
				string amountText = global::lorvinor.utils.TextUtils.amountToString(totalChips, new global::haxe.lang.Null<bool>(false, true));
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtBalance) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("$", " "), amountText);
			}
		}
		
		/// <summary>
		/// Syncs both buttons from outside state without emitting muteSoundsClicked or
		/// fullScreenClicked and without analytics, unlike the click handlers.
		/// </summary>
		public virtual void updateSettingsButtons(bool mute, bool fullScreen) {
			this.setMute(mute);
			this.setFullScreen(fullScreen);
		}
		
		/// <summary>
		/// Stores the state and picks the button art: muted shows btnSound_UpOff, unmuted shows
		/// btnSound_UpOn. No signal is emitted here.
		/// </summary>
		public virtual void setMute(bool mute) {
			unchecked {
				this._isMute = mute;
				if (this._isMute) {
					this.view.btnSound_UpOff();
				}
				else {
					this.view.btnSound_UpOn();
				}
			}
		}
		
		/// <summary>
		/// Stores the state and picks the button art: full screen shows btnFullscreen_UpTurn,
		/// otherwise btnFullscreen_UpExpand.
		/// </summary>
		public virtual void setFullScreen(bool fullScreen) {
			unchecked {
				this._isFullScreen = fullScreen;
				if (this._isFullScreen) {
					this.view.btnFullscreen_UpTurn();
				}
				else {
					this.view.btnFullscreen_UpExpand();
				}
			}
		}
		
		/// <summary>
		/// Switches on the enum's index. Index 0 sets the mobile menu panel and the mobile lobby
		/// form, turns the tooltip buttons off and shows btnSocial. Index 1 empties the panel form
		/// and hides btnSocial. Any other index leaves the view unchanged.
		/// </summary>
		public virtual void setPanelForm(global::lorvinor.presenters.PanelForm form) {
			unchecked {
				switch (form.index) {
					case 0:
					{
						this.view.menupanel_Mobile();
						this.view.panelForm_MobileLobby();
						this.view.tooltipLevelInfo_ButtonsOff();
						((global::Evtero.Components.GameComponent) (this.view.btnSocial) ).Visible = true;
						break;
					}
					
					
					case 1:
					{
						this.view.panelForm_Empty();
						((global::Evtero.Components.GameComponent) (this.view.btnSocial) ).Visible = false;
						break;
					}
					
					
				}
				
			}
		}
		
		/// <summary>
		/// Each start...Animation method first runs setupForAnim, which shows the from balance and
		/// queues the steps up to to. It then starts a panel animation in the view, whose "chip"
		/// param events advance the balance.
		/// </summary>
		public virtual void startCollectBonusAnimation(double from, double to) {
			unchecked {
				this.setupForAnim(from, to);
				this.view.panel_CollectSpecialBonus();
			}
		}
		
		/// <summary>
		/// Same setup as the collect bonus animation, followed by the purchase animation.
		/// </summary>
		public virtual void startPurchaseSuccessfullAnimation(double from, double to) {
			unchecked {
				this.setupForAnim(from, to);
				this.view.panel_PurchaseSuccessfull();
			}
		}
		
		/// <summary>
		/// Same setup, followed by the level-up animation.
		/// </summary>
		public virtual void startLevelUpAnimation(double from, double to) {
			unchecked {
				this.setupForAnim(from, to);
				this.view.panel_LevelUp();
			}
		}
		
		/// <summary>
		/// Same setup, followed by the league results animation.
		/// </summary>
		public virtual void startLeagueResultsAnimation(double from, double to) {
			unchecked {
				this.setupForAnim(from, to);
				this.view.panel_LeagueResults();
			}
		}
		
		/// <summary>
		/// resetPanelForm is optional; when it is absent or false, the switch to the mobile table
		/// form is skipped. panel_Static is applied before panel_ClaimReward.
		/// </summary>
		public virtual void startClaimRewardAnimation(double from, double to, global::haxe.lang.Null<bool> resetPanelForm) {
			unchecked {
				// hasValue is checked first, so an unset Null<bool> reads as false.
				bool resetPanelForm1 = ( resetPanelForm.hasValue && resetPanelForm.@value );
				this.setupForAnim(from, to);
				if (resetPanelForm1) {
					this.view.panelForm_MobileTable();
				}
				this.view.panel_Static();
				this.view.panel_ClaimReward();
			}
		}
		
		/// <summary>
		/// Same structure as startClaimRewardAnimation, ending with the slot machine animation.
		/// </summary>
		public virtual void startSlotRewardAnimation(double from, double to, global::haxe.lang.Null<bool> resetPanelForm) {
			unchecked {
				bool resetPanelForm1 = ( resetPanelForm.hasValue && resetPanelForm.@value );
				this.setupForAnim(from, to);
				if (resetPanelForm1) {
					this.view.panelForm_MobileTable();
				}
				this.view.panel_Static();
				this.view.panel_SlotMachine();
			}
		}
		
		/// <summary>
		/// Hides the whole top panel; setupForAnim makes it visible again.
		/// </summary>
		public virtual void empty() {
			((global::Evtero.Components.GameComponent) (this.view) ).Visible = false;
		}
		
		/// <summary>
		/// Prepares the panel for a balance animation. It makes the view visible, then hides the
		/// menu, sound and full-screen buttons, their background and the social button, and
		/// disables the level button. It then shows from as the current balance and queues the
		/// steps from from to to.
		/// </summary>
		public virtual void setupForAnim(double from, double to) {
			unchecked {
				((global::Evtero.Components.GameComponent) (this.view) ).Visible = true;
				((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnMenu) ).Visible = false;
				((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSound) ).Visible = false;
				((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnFullscreen) ).Visible = false;
				((global::Evtero.Components.GameComponent) (this.view.bgButtons) ).Visible = false;
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
				((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp) )) ).Disabled = true;
				((global::Evtero.Components.GameComponent) (this.view.btnSocial) ).Visible = false;
				// The starting total is shown at once, before any "chip" event arrives.
				this.setTotalChipsAmount(from);
				this.calculateSteps(from, to);
			}
		}
		
		/// <summary>
		/// Rebuilds _increaseSteps as INCREASE_STEPS totals evenly spaced from start to end, not
		/// counting start itself. Example: start 1000 and end 2000 give a step of 200; the loop
		/// pushes 1200, 1400, 1600 and 1800, and 2000 is pushed last. Equal totals give five copies
		/// of start, and an end below start gives falling values.
		/// </summary>
		public virtual void calculateSteps(double start, double end) {
			unchecked {
				this._increaseSteps = new global::Array<double>();
				{
					// Step size; end - start is a double, so dividing by the int constant is a
					// floating-point division.
					double a = ( ((double) (( end - start )) ) / global::lorvinor.presenters.TopPanelViewPresenter.INCREASE_STEPS );
					double addAmount = ((double) (start) );
					int _g1 = 0;
					// The loop runs INCREASE_STEPS - 1 times; the final entry is added separately
					// below.
					int _g = (global::lorvinor.presenters.TopPanelViewPresenter.INCREASE_STEPS - 1);
					while ((_g1 < _g)) {
						_g1++;
						addAmount += a;
						this._increaseSteps.push(addAmount);
					}
					
					// end itself is pushed rather than one more increment, so the last total shown
					// is exactly end even if the repeated additions drift by rounding.
					this._increaseSteps.push(end);
				}
			}
		}
		
		/// <summary>
		/// Consumes named events from the param filter. "chip" shows the next queued total. When
		/// that total empties the queue, it also emits balanceAnimFinished with it, so that signal
		/// fires once per animation. A "chip" with an empty queue does nothing, "balanceIncreased"
		/// is forwarded as a signal, and other names are ignored. calculateSteps must have created
		/// the queue before the first "chip" arrives.
		/// </summary>
		public virtual void onParamEventOccured(string eventName) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(((object) (eventName) ), ((object) ("chip") ))) {
					if ((this._increaseSteps.length > default(int))) {
						// shift returns a Null<double>; its value is read directly because the
						// length check above guarantees an element.
						double amount = ((double) (( this._increaseSteps.shift() ).@value) );
						this.setTotalChipsAmount(((double) (amount) ));
						// Checked after the shift, so the last element is displayed and announced
						// in the same call.
						if ((this._increaseSteps.length == default(int))) {
							this.balanceAnimFinished.emit(((double) (amount) ));
						}
					}
				}
				else if (global::haxe.lang.Runtime.eq(((object) (eventName) ), ((object) ("balanceIncreased") ))) {
					// Forwarded without a payload.
					this.balanceIncreased.emit();
				}
			}
		}
		
		/// <summary>
		/// Undoes initWithView's subscriptions. It detaches the button handlers, then unsubscribes
		/// the param handler with a closure built from the same target, name and key, then disposes
		/// the view. The view field still holds the disposed view afterwards.
		/// </summary>
		public virtual void dispose() {
			unchecked {
				this.removeViewListeners();
				global::momo.signals.SignalBase1<object> signal = ((global::momo.signals.SignalBase1<object>) (this._eventFilter.onParamEvent) );
				signal.remove(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onParamEventOccured") ), ((int) (262112095) ))) ));
				((global::Evtero.Components.GameComponent) (this.view) ).Dispose();
			}
		}
		
		/// <summary>
		/// Detaches the view handlers. C# event removal compares delegates by target and method, so
		/// the newly created Action instances remove the ones added earlier.
		/// </summary>
		public virtual void removeViewListeners() {
			unchecked {
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnMenu) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp1 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp1) );
				_g.Clicked -= new global::System.Action(this.onUserMenuButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp2 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnMenu) );
				global::Evtero.Scene.V3.Widgets.WidgetNode tmp3 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp2) )) );
				global::Evtero.Scene.V3.Widgets.WidgetNode _g1 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp3) );
				_g1.EventOccured -= new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(this.onTouchEventOccured);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp4 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnInvite) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp4) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g2 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp5) );
				_g2.Clicked -= new global::System.Action(this.onInviteButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp6 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnGetChips) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp6) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g3 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp7) );
				_g3.Clicked -= new global::System.Action(this.onGetChipsButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp8 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSupport) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp9 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp8) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g4 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp9) );
				_g4.Clicked -= new global::System.Action(this.onSupportButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp10 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnSound) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp11 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp10) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g5 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp11) );
				_g5.Clicked -= new global::System.Action(this.onMuteSoundsClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp12 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnFullscreen) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp13 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp12) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g6 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp13) );
				_g6.Clicked -= new global::System.Action(this.onFullScreenClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp14 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp15 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp14) )) );
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _g7 = ((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (tmp15) );
				_g7.Clicked -= new global::System.Action(this.onLevelButtonClicked);
				global::Evtero.Scene.V3.Widgets.ButtonNode tmp16 = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (this.view.btnLevel) );
				global::Evtero.Scene.V3.Widgets.WidgetNode tmp17 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (((global::Evtero.Scene.V3.Widgets.ButtonNode) (tmp16) )) );
				global::Evtero.Scene.V3.Widgets.WidgetNode _g8 = ((global::Evtero.Scene.V3.Widgets.WidgetNode) (tmp17) );
				_g8.EventOccured -= new global::System.Action<global::Evtero.Scene.V3.Widgets.WidgetNode, global::Evtero.Events.Event>(this.onHoverEventOccured);
				((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnSocial) ).Clicked -= new global::System.Action(this.socialCenterClicked.emit);
			}
		}
		
		/// <summary>
		/// Same order as get chips: emit, close the menu with InviteSelected, then log.
		/// </summary>
		public virtual void onInviteButtonClicked() {
			unchecked {
				this.inviteFriendsClicked.emit();
				this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (global::lorvinor.presenters.MenuCloseReason.InviteSelected) ));
				this._analyticsTracker.trackEvent("Lobby_Menu_InviteButton_Clicked", default(global::haxe.ds.StringMap<object>), default(global::haxe.lang.Null<int>));
			}
		}
		
		/// <summary>
		/// Reports SceneTopPanelView as the view type this presenter works with.
		/// </summary>
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView);
		}
		
		/// <summary>
		/// Dynamic setter keyed by the hash argument. Each known case assigns the matching field
		/// and returns the value. Typed signals and the step array go through __hx_cast because the
		/// incoming value is untyped. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 542437855:
					{
						this.balanceAnimFinished = ((global::momo.signals.SignalBase1<double>) (global::momo.signals.SignalBase1<object>.__hx_cast<double>(((global::momo.signals.SignalBase1) (@value) ))) );
						return @value;
					}
					
					
					case 521790447:
					{
						// With handleProperties, the value goes through set_showConnectBtn so the
						// menu panel layout updates; without it, only the field changes.
						if (handleProperties) {
							this.set_showConnectBtn(global::haxe.lang.Runtime.toBool(@value));
						}
						else {
							this.showConnectBtn = global::haxe.lang.Runtime.toBool(@value);
						}
						
						return @value;
					}
					
					
					case 1747534746:
					{
						this.fbLoginClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 849700187:
					{
						this.levelInfoTooltipHidden = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1888414720:
					{
						this.levelInfoTooltipShown = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 40488358:
					{
						this.balanceIncreased = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 280314252:
					{
						this.fullScreenClicked = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals.SignalBase1<object>.__hx_cast<bool>(((global::momo.signals.SignalBase1) (@value) ))) );
						return @value;
					}
					
					
					case 532489130:
					{
						this.muteSoundsClicked = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals.SignalBase1<object>.__hx_cast<bool>(((global::momo.signals.SignalBase1) (@value) ))) );
						return @value;
					}
					
					
					case 790248041:
					{
						this.menuHidden = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (@value) ))) );
						return @value;
					}
					
					
					case 385872562:
					{
						this.menuShown = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1052315881:
					{
						this.rateUsClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1961022468:
					{
						this.settingsClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 2080948824:
					{
						this.supportClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1444991333:
					{
						this.socialCenterClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 194857462:
					{
						this.getChipsClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 2112126587:
					{
						this.inviteFriendsClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 110837309:
					{
						this.userMenuClicked = ((global::momo.signals.SignalBase0) (@value) );
						return @value;
					}
					
					
					case 1598068688:
					{
						this._userMenuTooltipHandler = ((global::lorvinor.utils.CancellableHandler) (@value) );
						return @value;
					}
					
					
					case 399943738:
					{
						this._levelInfoTooltipHandler = ((global::lorvinor.utils.CancellableHandler) (@value) );
						return @value;
					}
					
					
					case 1416186921:
					{
						this._isLevelTooltipShown = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 1658218948:
					{
						this._isFullScreen = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 1413694850:
					{
						this._isMute = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 1535793001:
					{
						this._isMenuShown = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 737823125:
					{
						this._navigationStack = ((global::core.INavigationStack) (@value) );
						return @value;
					}
					
					
					case 937962609:
					{
						this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (@value) );
						return @value;
					}
					
					
					case 610660502:
					{
						this._pointerFilter = ((global::momo.system.PointerEventFilter) (@value) );
						return @value;
					}
					
					
					case 1049368947:
					{
						this._eventFilter = ((global::momo.system.ParamEventFilter) (@value) );
						return @value;
					}
					
					
					case 511361222:
					{
						this._increaseSteps = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 1313813093:
					{
						this.view = ((global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView) (@value) );
						return @value;
					}
					
					
					// Hashes not declared in this class are handled by HxObject.
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter keyed by hash. Method hashes return a new Closure bound to this, so each
		/// lookup yields a separate function object. Field hashes return the current value, and
		/// anything else is passed to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 807316085:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getViewType") ), ((int) (807316085) ))) );
					}
					
					
					case 541137261:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onInviteButtonClicked") ), ((int) (541137261) ))) );
					}
					
					
					case 1362982774:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("removeViewListeners") ), ((int) (1362982774) ))) );
					}
					
					
					case 994869407:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("dispose") ), ((int) (994869407) ))) );
					}
					
					
					case 262112095:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onParamEventOccured") ), ((int) (262112095) ))) );
					}
					
					
					case 649856097:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("calculateSteps") ), ((int) (649856097) ))) );
					}
					
					
					case 5776573:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setupForAnim") ), ((int) (5776573) ))) );
					}
					
					
					case 1876572813:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("empty") ), ((int) (1876572813) ))) );
					}
					
					
					case 353201653:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startSlotRewardAnimation") ), ((int) (353201653) ))) );
					}
					
					
					case 1325321979:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startClaimRewardAnimation") ), ((int) (1325321979) ))) );
					}
					
					
					case 1516495615:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startLeagueResultsAnimation") ), ((int) (1516495615) ))) );
					}
					
					
					case 1697260167:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startLevelUpAnimation") ), ((int) (1697260167) ))) );
					}
					
					
					case 1328647605:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startPurchaseSuccessfullAnimation") ), ((int) (1328647605) ))) );
					}
					
					
					case 776789997:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("startCollectBonusAnimation") ), ((int) (776789997) ))) );
					}
					
					
					case 942643814:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setPanelForm") ), ((int) (942643814) ))) );
					}
					
					
					case 1338043549:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setFullScreen") ), ((int) (1338043549) ))) );
					}
					
					
					case 233418651:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setMute") ), ((int) (233418651) ))) );
					}
					
					
					case 42623893:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("updateSettingsButtons") ), ((int) (42623893) ))) );
					}
					
					
					case 1312061629:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setTotalChipsAmount") ), ((int) (1312061629) ))) );
					}
					
					
					case 534400016:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setLevelInfo") ), ((int) (534400016) ))) );
					}
					
					
					case 912106539:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("closeTooltip") ), ((int) (912106539) ))) );
					}
					
					
					case 1018497582:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("showLevelInfoTooltip") ), ((int) (1018497582) ))) );
					}
					
					
					case 2116279820:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("forceCloseMenu") ), ((int) (2116279820) ))) );
					}
					
					
					case 556216193:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("hideMenu") ), ((int) (556216193) ))) );
					}
					
					
					case 803211580:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("showMenu") ), ((int) (803211580) ))) );
					}
					
					
					case 1459461304:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onRateUsButtonClicked") ), ((int) (1459461304) ))) );
					}
					
					
					case 560836691:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onSettingsButtonClicked") ), ((int) (560836691) ))) );
					}
					
					
					case 403272462:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onHoverEventOccured") ), ((int) (403272462) ))) );
					}
					
					
					case 1738284433:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onTouchEventOccured") ), ((int) (1738284433) ))) );
					}
					
					
					case 1922632524:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onUserMenuButtonClicked") ), ((int) (1922632524) ))) );
					}
					
					
					case 1244827568:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onLevelButtonClicked") ), ((int) (1244827568) ))) );
					}
					
					
					case 1755602762:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onConnectButtonClicked") ), ((int) (1755602762) ))) );
					}
					
					
					case 445422597:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onSupportButtonClicked") ), ((int) (445422597) ))) );
					}
					
					
					case 506996677:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onGetChipsButtonClicked") ), ((int) (506996677) ))) );
					}
					
					
					case 200911106:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isFromLobby") ), ((int) (200911106) ))) );
					}
					
					
					case 1238855021:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onFullScreenClicked") ), ((int) (1238855021) ))) );
					}
					
					
					case 1491029899:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onMuteSoundsClicked") ), ((int) (1491029899) ))) );
					}
					
					
					case 1641455561:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("updateSocialButtonState") ), ((int) (1641455561) ))) );
					}
					
					
					case 392361772:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_showConnectBtn") ), ((int) (392361772) ))) );
					}
					
					
					case 1831598969:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("addViewListeners") ), ((int) (1831598969) ))) );
					}
					
					
					case 440996547:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("onStart") ), ((int) (440996547) ))) );
					}
					
					
					case 67859554:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("start") ), ((int) (67859554) ))) );
					}
					
					
					case 1169282747:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("initWithView") ), ((int) (1169282747) ))) );
					}
					
					
					// Cases from here down return field values rather than closures.
					case 542437855:
					{
						return ((global::momo.signals.SignalBase1<double>) (this.balanceAnimFinished) );
					}
					
					
					case 521790447:
					{
						return ((bool) (this.showConnectBtn) );
					}
					
					
					case 1747534746:
					{
						return ((global::momo.signals.SignalBase0) (this.fbLoginClicked) );
					}
					
					
					case 849700187:
					{
						return ((global::momo.signals.SignalBase0) (this.levelInfoTooltipHidden) );
					}
					
					
					case 1888414720:
					{
						return ((global::momo.signals.SignalBase0) (this.levelInfoTooltipShown) );
					}
					
					
					case 40488358:
					{
						return ((global::momo.signals.SignalBase0) (this.balanceIncreased) );
					}
					
					
					case 280314252:
					{
						return ((global::momo.signals.SignalBase1<bool>) (this.fullScreenClicked) );
					}
					
					
					case 532489130:
					{
						return ((global::momo.signals.SignalBase1<bool>) (this.muteSoundsClicked) );
					}
					
					
					case 790248041:
					{
						return ((global::momo.signals.SignalBase1<object>) (this.menuHidden) );
					}
					
					
					case 385872562:
					{
						return ((global::momo.signals.SignalBase0) (this.menuShown) );
					}
					
					
					case 1052315881:
					{
						return ((global::momo.signals.SignalBase0) (this.rateUsClicked) );
					}
					
					
					case 1961022468:
					{
						return ((global::momo.signals.SignalBase0) (this.settingsClicked) );
					}
					
					
					case 2080948824:
					{
						return ((global::momo.signals.SignalBase0) (this.supportClicked) );
					}
					
					
					case 1444991333:
					{
						return ((global::momo.signals.SignalBase0) (this.socialCenterClicked) );
					}
					
					
					case 194857462:
					{
						return ((global::momo.signals.SignalBase0) (this.getChipsClicked) );
					}
					
					
					case 2112126587:
					{
						return ((global::momo.signals.SignalBase0) (this.inviteFriendsClicked) );
					}
					
					
					case 110837309:
					{
						return ((global::momo.signals.SignalBase0) (this.userMenuClicked) );
					}
					
					
					case 1598068688:
					{
						return ((global::lorvinor.utils.CancellableHandler) (this._userMenuTooltipHandler) );
					}
					
					
					case 399943738:
					{
						return ((global::lorvinor.utils.CancellableHandler) (this._levelInfoTooltipHandler) );
					}
					
					
					case 1416186921:
					{
						return ((bool) (this._isLevelTooltipShown) );
					}
					
					
					case 1658218948:
					{
						return ((bool) (this._isFullScreen) );
					}
					
					
					case 1413694850:
					{
						return ((bool) (this._isMute) );
					}
					
					
					case 1535793001:
					{
						return ((bool) (this._isMenuShown) );
					}
					
					
					case 737823125:
					{
						return ((global::core.INavigationStack) (this._navigationStack) );
					}
					
					
					case 937962609:
					{
						return ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (this._analyticsTracker) );
					}
					
					
					case 610660502:
					{
						return ((global::momo.system.PointerEventFilter) (this._pointerFilter) );
					}
					
					
					case 1049368947:
					{
						return ((global::momo.system.ParamEventFilter) (this._eventFilter) );
					}
					
					
					case 511361222:
					{
						return ((global::Array<double>) (this._increaseSteps) );
					}
					
					
					case 1313813093:
					{
						return ((global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView) (this.view) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 807316085:
					{
						return this.getViewType();
					}
					
					
					case 541137261:
					{
						this.onInviteButtonClicked();
						break;
					}
					
					
					case 1362982774:
					{
						this.removeViewListeners();
						break;
					}
					
					
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 262112095:
					{
						this.onParamEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 649856097:
					{
						this.calculateSteps(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 5776573:
					{
						this.setupForAnim(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1876572813:
					{
						this.empty();
						break;
					}
					
					
					case 353201653:
					{
						// The optional third argument becomes a Null<bool> through ofDynamic,
						// which keeps an absent value distinct from false.
						this.startSlotRewardAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
						break;
					}
					
					
					case 1325321979:
					{
						this.startClaimRewardAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
						break;
					}
					
					
					case 1516495615:
					{
						this.startLeagueResultsAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1697260167:
					{
						this.startLevelUpAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 1328647605:
					{
						this.startPurchaseSuccessfullAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 776789997:
					{
						this.startCollectBonusAnimation(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						break;
					}
					
					
					case 942643814:
					{
						this.setPanelForm(((global::lorvinor.presenters.PanelForm) (dynargs[0]) ));
						break;
					}
					
					
					case 1338043549:
					{
						this.setFullScreen(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 233418651:
					{
						this.setMute(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 42623893:
					{
						this.updateSettingsButtons(global::haxe.lang.Runtime.toBool(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
						break;
					}
					
					
					case 1312061629:
					{
						this.setTotalChipsAmount(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 534400016:
					{
						this.setLevelInfo(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
						break;
					}
					
					
					case 912106539:
					{
						this.closeTooltip();
						break;
					}
					
					
					case 1018497582:
					{
						this.showLevelInfoTooltip(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 2116279820:
					{
						this.forceCloseMenu();
						break;
					}
					
					
					case 556216193:
					{
						this.hideMenu(((global::lorvinor.presenters.MenuCloseReason) (dynargs[0]) ));
						break;
					}
					
					
					case 803211580:
					{
						this.showMenu();
						break;
					}
					
					
					case 1459461304:
					{
						this.onRateUsButtonClicked();
						break;
					}
					
					
					case 560836691:
					{
						this.onSettingsButtonClicked();
						break;
					}
					
					
					case 403272462:
					{
						this.onHoverEventOccured(((global::Evtero.Scene.V3.ContainerNode) (dynargs[0]) ), ((global::Evtero.Events.Event) (dynargs[1]) ));
						break;
					}
					
					
					case 1738284433:
					{
						this.onTouchEventOccured(((global::Evtero.Scene.V3.ContainerNode) (dynargs[0]) ), ((global::Evtero.Events.Event) (dynargs[1]) ));
						break;
					}
					
					
					case 1922632524:
					{
						this.onUserMenuButtonClicked();
						break;
					}
					
					
					case 1244827568:
					{
						this.onLevelButtonClicked();
						break;
					}
					
					
					case 1755602762:
					{
						this.onConnectButtonClicked();
						break;
					}
					
					
					case 445422597:
					{
						this.onSupportButtonClicked();
						break;
					}
					
					
					case 506996677:
					{
						this.onGetChipsButtonClicked();
						break;
					}
					
					
					case 200911106:
					{
						return this.isFromLobby();
					}
					
					
					case 1238855021:
					{
						this.onFullScreenClicked();
						break;
					}
					
					
					case 1491029899:
					{
						this.onMuteSoundsClicked();
						break;
					}
					
					
					case 1641455561:
					{
						this.updateSocialButtonState(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 392361772:
					{
						return this.set_showConnectBtn(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					
					case 1831598969:
					{
						this.addViewListeners();
						break;
					}
					
					
					case 440996547:
					{
						this.onStart();
						break;
					}
					
					
					case 67859554:
					{
						this.start();
						break;
					}
					
					
					case 1169282747:
					{
						// The cast throws InvalidCastException if the argument is not a
						// SceneTopPanelView.
						this.initWithView(((global::heat.views.lobby.selectTable.topPanel.SceneTopPanelView) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached by every case whose method returns nothing.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the names of this class's 29 instance fields to baseArr, then lets the base class
		/// add its own; the two static constants are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push(((string) ("balanceAnimFinished") ));
				baseArr.push(((string) ("showConnectBtn") ));
				baseArr.push(((string) ("fbLoginClicked") ));
				baseArr.push(((string) ("levelInfoTooltipHidden") ));
				baseArr.push(((string) ("levelInfoTooltipShown") ));
				baseArr.push(((string) ("balanceIncreased") ));
				baseArr.push(((string) ("fullScreenClicked") ));
				baseArr.push(((string) ("muteSoundsClicked") ));
				baseArr.push(((string) ("menuHidden") ));
				baseArr.push(((string) ("menuShown") ));
				baseArr.push(((string) ("rateUsClicked") ));
				baseArr.push(((string) ("settingsClicked") ));
				baseArr.push(((string) ("supportClicked") ));
				baseArr.push(((string) ("socialCenterClicked") ));
				baseArr.push(((string) ("getChipsClicked") ));
				baseArr.push(((string) ("inviteFriendsClicked") ));
				baseArr.push(((string) ("userMenuClicked") ));
				baseArr.push(((string) ("_userMenuTooltipHandler") ));
				baseArr.push(((string) ("_levelInfoTooltipHandler") ));
				baseArr.push(((string) ("_isLevelTooltipShown") ));
				baseArr.push(((string) ("_isFullScreen") ));
				baseArr.push(((string) ("_isMute") ));
				baseArr.push(((string) ("_isMenuShown") ));
				baseArr.push(((string) ("_navigationStack") ));
				baseArr.push(((string) ("_analyticsTracker") ));
				baseArr.push(((string) ("_pointerFilter") ));
				baseArr.push(((string) ("_eventFilter") ));
				baseArr.push(((string) ("_increaseSteps") ));
				baseArr.push(((string) ("view") ));
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
