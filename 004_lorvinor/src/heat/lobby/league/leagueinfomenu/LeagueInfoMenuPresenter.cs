/*
 * Drives a league info menu view: it links the menu's buttons to analytics, to checks on the
 * menu's state machine and to public signals that other code listens to. The constructor stores
 * the services, creates the signals and subscribes onMenuInfoParamInfo to a parameter-event
 * filter. initWithView then binds the view, hooks the button clicks, attaches that filter to the
 * menu and sets up sounds, so it must run before showMenu, the click handlers or the close methods
 * touch the view. Opening is allowed only while a state with Id "info_default" is active, and the
 * menu buttons act only while "info_open" is active. closeAllPrizes and
 * closeAllChipsAndCrownsPrizes start a view animation and return tasks that finish when the menu
 * reports the matching "...CloseCompleted" parameter. Dispose undoes the click, sound and filter
 * hooks.
 */
using Type = System.Type;
using heat.lobby.league.leagueinfomenu;


#line default
using System;
using System.Collections.Generic;
using haxe.lang;

namespace heat.lobby.league.leagueinfomenu {
	/// <summary>
	/// Acts as a presenter with an untyped view (IPresenter&lt;object&gt;), is injectable, and
	/// exposes its fields and methods for dynamic access through the haxe.lang.HxObject overrides
	/// below.
	/// </summary>
	public class LeagueInfoMenuPresenter : haxe.lang.HxObject, System.IDisposable, global::hxautofac.IInjectable, global::lorvinor.presenters.IPresenter<object>, global::lorvinor.presenters.IPresenter, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject {
		/// <summary>
		/// Runs no setup: the signals, services, filter and view stay null, so any method that uses
		/// them fails until the fields are filled, for example through __hx_setField.
		/// </summary>
		public LeagueInfoMenuPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Passes all work to the static initializer below, with this instance as the target.
		/// </summary>
		public LeagueInfoMenuPresenter(global::lorvinor.controllers.analytics.IAnalyticsTracker analiticsTracker, global::britevex.shared.UIFactory uiFactory, global::lorvinor.sound.SoundController soundController, global::lorvinor.leagueservice.LeagueService leagueService, global::lorvinor.events.IEventDispatcher eventDispatcher) {
            unchecked {
            #line 62 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
            global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter.__hx_ctor_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter(this, analiticsTracker, uiFactory, soundController, leagueService, eventDispatcher);
        }
        }


		

		/// <summary>
		/// Creates the seven signals, stores four of the five dependencies, builds the button sound
		/// helper and creates the parameter filter with its listener. soundController is not kept;
		/// it is used only to fetch the "LOBBY" generic sound. No view exists yet, so nothing here
		/// touches the view.
		/// </summary>
		public static void __hx_ctor_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter(global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analiticsTracker, global::britevex.shared.UIFactory uiFactory, global::lorvinor.sound.SoundController soundController, global::lorvinor.leagueservice.LeagueService leagueService, global::lorvinor.events.IEventDispatcher eventDispatcher) {
            unchecked {
                #line 63 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // The public signals get fresh, empty listener lists, so subscribers may attach as
                // soon as construction returns, before any view is bound.
                __hx_this.menuClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 62 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this.menuOpened = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 61 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this.showPrizesPanel = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 60 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this.showPlayoffsSchedule = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 59 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this.showLeagueInfo = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 33 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // The two completion signals are private to the close flow: only
                // onMenuInfoParamInfo emits them, and only closeAllPrizes and
                // closeAllChipsAndCrownsPrizes wait on them.
                __hx_this._prizesCrownsPanelClosingAnimationCompleted = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 30 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this._prizesPanelClosingAnimationCompleted = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 67 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this._analiticsTracker = analiticsTracker;
                #line 68 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this._uiFactory = uiFactory;
                #line 69 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this._leagueService = leagueService;
                #line 70 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                __hx_this._eventDispatcher = eventDispatcher;
                #line 72 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // The returned helper is later asked to add and remove button sounds on the view
                // in initSounds and disposeSounds.
                __hx_this._genericSound = soundController.getGenericSound("LOBBY");
                #line 74 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // One filter instance lives for the presenter's lifetime. initWithView adds it to
                // the menu's filters and Dispose removes it, so both calls must use this same
                // object.
                __hx_this._paramEventFilter = new global::momo.system.ParamEventFilter();
                #line 75 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // The listener is a closure named by method name and key. When the filter fires,
                // the call goes through the matching __hx_invokeField case, which turns the first
                // argument into a string for onMenuInfoParamInfo. Dispose removes a new closure
                // built with the same target, name and key.
                __hx_this._paramEventFilter.onParamEvent.@add(new haxe.lang.Closure(__hx_this, "onMenuInfoParamInfo", 1129494543));
            }
        }

		#line 18 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Emitted only from onMenuClosed, which closeMenu calls and which the three menu-button
		/// handlers call before their own signal.
		/// </summary>
		public global::momo.signals.SignalBase0 menuClosed;

		#line 17 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Emitted in showMenu just before the view is told to open, and only when both the data
		/// check and the state check pass.
		/// </summary>
		public global::momo.signals.SignalBase0 menuOpened;

		#line 16 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Emitted by buttonPrizesClicked right after menuClosed, so a listener to both sees the
		/// close first.
		/// </summary>
		public global::momo.signals.SignalBase0 showPrizesPanel;

		#line 15 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Emitted by buttonPlayoffsClicked after menuClosed.
		/// </summary>
		public global::momo.signals.SignalBase0 showPlayoffsSchedule;

		#line 14 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Emitted by moreInfoClicked after menuClosed.
		/// </summary>
		public global::momo.signals.SignalBase0 showLeagueInfo;

		#line 33 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Fired when the menu reports "allCrownsCloseCompleted", which ends the task from
		/// closeAllChipsAndCrownsPrizes.
		/// </summary>
		public global::momo.signals.SignalBase0 _prizesCrownsPanelClosingAnimationCompleted;

		#line 30 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Fired when the menu reports "allPrizesCloseCompleted", which ends the task from
		/// closeAllPrizes.
		/// </summary>
		public global::momo.signals.SignalBase0 _prizesPanelClosingAnimationCompleted;

		#line 11 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Null until initWithView runs. Every menu method and both state checks read it or its
		/// menuInfo without a null check.
		/// </summary>
		public global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView view;

		#line 22 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Receives the click events "lobby_ibutton_clicked", "lobby_playoffs_clicked" and
		/// "lobby_moreinfo_clicked", each with no payload.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analiticsTracker;

		#line 23 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		public global::britevex.shared.UIFactory _uiFactory;

		#line 24 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		public global::lorvinor.leagueservice.LeagueService _leagueService;

		#line 25 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Used only by showMenu, to raise an error popup event when league data is missing.
		/// </summary>
		public global::lorvinor.events.IEventDispatcher _eventDispatcher;

		#line 26 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// The "LOBBY" generic sound helper. It adds button sounds to the view in initSounds and
		/// removes them in disposeSounds.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;

		#line 27 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Created in initSounds and added as a child of the view. showMenu plays its appearance
		/// sound, so it must exist before the menu opens.
		/// </summary>
		public global::heat.views.ext.prizesOnPlaces.SoundsLeagueMenuView _sounds;

		#line 31 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Passes the menu's parameter events to onMenuInfoParamInfo once initWithView has added it
		/// to menuInfo.EventFilters.
		/// </summary>
		public global::momo.system.ParamEventFilter _paramEventFilter;


		#line 79 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Returns this whatever type argument is given; the generic parameter is not used.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			#line 79 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			return this;
		}


		#line 132 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// True when any currently active state of the menu's state machine has Id "info_default",
		/// so the menu may open. If the active states are only "info_open", the result is false and
		/// showMenu does nothing.
		/// </summary>
		public virtual bool get_allowedToShowMenu() {
            unchecked {
                global::Evtero.Fsm.BaseState stateMachine = this.view.menuInfo.StateMachine;
                // Takes a snapshot of the active states, so later state changes do not affect this
                // check.
                global::System.Collections.Generic.List<global::Evtero.Fsm.AbstractState> activeStates = global::System.Linq.Enumerable.ToList<global::Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (stateMachine.GetActiveStates()) ));
                // Copies the states into a runtime Array because Lambda.exists works on that
                // collection type.
                global::Array<object> states = new global::Array<object>();
                int index = 0;
                int count = activeStates.Count;
                while (( index < count )) {
                    int i = ( index++ );
                    states.push(activeStates[i]);
                }

                global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun isDefaultState;
                // The predicate object holds no state, so a single shared instance is created on
                // the first call and reused after that.
                if (( global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun.__hx_current == null )) {
                    isDefaultState = new global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun();
                    global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun.__hx_current = isDefaultState;
                }
                else {
                    isDefaultState = global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun.__hx_current;
                }

                // Stops at the first state that matches. If no states are active, the list is
                // empty and the result is false.
                return global::Lambda.exists<object>(states, isDefaultState);
            }
		}


		#line 135 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Same procedure as get_allowedToShowMenu, but it looks for an active state with Id
		/// "info_open". The three menu-button handlers use it so their buttons act only while the
		/// menu is open.
		/// </summary>
		public virtual bool get_allowedToHandleMenuButtons() {
            unchecked {
                global::Evtero.Fsm.BaseState stateMachine = this.view.menuInfo.StateMachine;
                global::System.Collections.Generic.List<global::Evtero.Fsm.AbstractState> activeStates = global::System.Linq.Enumerable.ToList<global::Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (stateMachine.GetActiveStates()) ));
                global::Array<object> states = new global::Array<object>();
                int index = 0;
                int count = activeStates.Count;
                while (( index < count )) {
                    int i = ( index++ );
                    states.push(activeStates[i]);
                }

                global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun isOpenState;
                if (( global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun.__hx_current == null )) {
                    isOpenState = new global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun();
                    global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun.__hx_current = isOpenState;
                }
                else {
                    isOpenState = global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun.__hx_current;
                }

                return global::Lambda.exists<object>(states, isOpenState);
            }
		}


		#line 83 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Untyped entry point used through the presenter interface. The C# cast throws
		/// InvalidCastException if the object is not a BtnInfoMenuPlayoffsView, and the typed
		/// overload then does the work.
		/// </summary>
		public virtual void initWithView(object view) {
			#line 83 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.initWithView(((global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView) (view) ));
		}


		#line 83 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Binds the view and hooks four button clicks. It then puts the shared parameter filter on
		/// the menu, which lets the close-completion events reach this presenter, and sets up
		/// sounds. Calling it twice adds the handlers and the filter a second time.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView view) {
            unchecked {
                #line 84 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // Assigned first, because initSounds below reads this.view.
                this.view = view;
                #line 86 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator = new global::System.Action(this.buttonInfoClicked);
                #line 86 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                view.btnInfo.Clicked += activator;
                #line 87 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator1 = new global::System.Action(this.buttonPrizesClicked);
                #line 87 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                view.btnAllPrizes.Clicked += activator1;
                #line 88 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator2 = new global::System.Action(this.moreInfoClicked);
                #line 88 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                view.btnMoreInfo.Clicked += activator2;
                #line 90 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // Without this filter, onMenuInfoParamInfo never runs and the tasks from the close
                // methods have nothing to end them.
                view.menuInfo.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) )) ));
                #line 92 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator3 = new global::System.Action(this.buttonPlayoffsClicked);
                #line 92 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                view.btnPlayoffs.Clicked += activator3;
                #line 94 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // Runs last so the sound helper sees the view with its buttons already wired, and
                // _sounds exists before showMenu can be called.
                this.initSounds();
            }
        }


		#line 97 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Reports the concrete view type that initWithView expects, so a caller can create a
		/// matching view.
		/// </summary>
		public virtual global::System.Type getViewType() {
            unchecked {
                #line 98 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                return typeof(global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView);
            }
		}


		#line 103 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Closes the menu on the view and emits menuClosed. It checks neither the state machine
		/// nor league data, so it runs even if the menu is not open.
		/// </summary>
		public virtual void closeMenu() {
			#line 104 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.view.menuInfo_InfoClose();
			#line 106 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.onMenuClosed();
		}


		#line 112 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Opens the menu when league data exists and the menu is in its default state. With no
		/// data it raises an error-popup event and stops before menuOpened is emitted. With data
		/// but no "info_default" state it does nothing at all. An allowed open emits menuOpened,
		/// opens the view, may show the more-info first-time hint, plays the appearance sound and
		/// clears the button hint.
		/// </summary>
		public virtual void showMenu() {
            unchecked {
                #line 113 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                if (( !this._leagueService.get_hasLeagueData() )) {
                    #line 114 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    // The popup data carries an English default title and the empty-league-data
                    // message; its two remaining string fields are null.
                    this._eventDispatcher.dispatchEvent("COMMON_UNHANDLED_ERROR_OCCURED", new global::lorvinor.presenters.popup.SystemPopupData(global::lorvinor.text.generated.LocalizedText_en.defaultErrorPopupTitle, global::lorvinor.text.generated.LocalizedText_en.emptyLeagueDataError, ((string) (null) ), ((string) (null) )));
                    #line 117 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    return;
                }
                #line 120 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                // Checked after the data check, so missing data is reported even when the menu is
                // already open.
                if (this.get_allowedToShowMenu()) {
                    #line 121 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.menuOpened.emit();
                    #line 123 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.view.menuInfo_InfoOpen();
                    #line 125 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    // If the league service still requires the InfoButton first-time step, the
                    // hint on the more-info button is shown, and the step is then passed to
                    // resetLeagueFtueState.
                    bool tmp = this._leagueService.isLeagueFtueRequired(global::lorvinor.leagueservice.LeagueFtueStep.InfoButton);
                    #line 125 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    if (tmp) {
                        #line 126 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        this.view.ftue_more_infotxtClickTap_Mobile();
                        #line 127 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        this.view.ftue_more_info_FtueShow();
                        #line 129 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        this._leagueService.resetLeagueFtueState(global::lorvinor.leagueservice.LeagueFtueStep.InfoButton);
                    }

                    #line 138 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    // Needs _sounds, so initWithView must have run; stopAndPlay is called on the
                    // appearance sound at every allowed open.
                    global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndLeagueMenuAppearanceSound);
                    #line 139 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    // Runs on every allowed open, after the hint branch, and clears the view's
                    // ftue hint state.
                    this.view.ftue_FtueEmpty();
                }
            }
		}


		#line 149 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Undoes what initWithView and the constructor attached. A new Action over the same method
		/// and target counts as an equal delegate in C#, so each -= removes the earlier
		/// subscription. The closure listener is taken off the filter before the filter is removed
		/// from the menu, and both parts use the same _paramEventFilter instance.
		/// </summary>
		public virtual void Dispose() {
            unchecked {
                #line 150 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator = new global::System.Action(this.buttonInfoClicked);
                #line 150 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.btnInfo.Clicked -= activator;
                #line 151 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator1 = new global::System.Action(this.buttonPrizesClicked);
                #line 151 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.btnAllPrizes.Clicked -= activator1;
                #line 152 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                global::System.Action activator2 = new global::System.Action(this.moreInfoClicked);
                #line 152 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.btnMoreInfo.Clicked -= activator2;
                #line 154 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.disposeSounds();
                #line 155 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._paramEventFilter.onParamEvent.@remove(new haxe.lang.Closure(this, "onMenuInfoParamInfo", 1129494543));
                #line 156 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.menuInfo.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) )) ));
            }
		}


		#line 159 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Tracks the click every time, even when showMenu then bails out because data is missing
		/// or the state is wrong, so the click count can exceed the number of opens.
		/// </summary>
		public virtual void buttonInfoClicked() {
            unchecked {
                #line 160 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._analiticsTracker.trackEvent("lobby_ibutton_clicked", null, default(global::haxe.lang.Null<int>));
                #line 162 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.showMenu();
            }
		}


		#line 165 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Acts only while "info_open" is active and, unlike the other buttons, tracks no
		/// analytics. It starts the prizes view transition, then emits menuClosed and then
		/// showPrizesPanel, in that order.
		/// </summary>
		public virtual void buttonPrizesClicked() {
			#line 166 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			if (this.get_allowedToHandleMenuButtons()) {
				#line 167 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
				this.view.menuInfo_AllPrizesStart();
				#line 169 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
				this.onMenuClosed();
				#line 172 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
				this.showPrizesPanel.emit();
			}
		}


		#line 176 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Tracks the click before the state check, so clicks made while the menu is not open are
		/// counted too. Like moreInfoClicked it starts menuInfo_MoreInfoStart; the two differ only
		/// in the analytics name and the signal emitted after menuClosed.
		/// </summary>
		public virtual void buttonPlayoffsClicked() {
            unchecked {
                #line 177 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._analiticsTracker.trackEvent("lobby_playoffs_clicked", null, default(global::haxe.lang.Null<int>));
                #line 179 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                if (this.get_allowedToHandleMenuButtons()) {
                    #line 180 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.view.menuInfo_MoreInfoStart();
                    #line 182 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.onMenuClosed();
                    #line 189 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.showPlayoffsSchedule.emit();
                }
            }
		}


		#line 192 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Starts the all-prizes closing animation and returns a task tied to
		/// _prizesPanelClosingAnimationCompleted with the caller's token. The task depends on the
		/// menu reporting "allPrizesCloseCompleted" through the parameter filter, which is only
		/// attached after initWithView.
		/// </summary>
		public virtual global::hxasync.Task<Unit> closeAllPrizes(global::hxasync.cancellation.CancellationToken cancellationToken) {
            unchecked {
                #line 193 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.menuInfo_AllPrizesClose();
                #line 194 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                return global::lorvinor.utils.tasks.TaskUtils.signalToTask(this._prizesPanelClosingAnimationCompleted, cancellationToken);
            }
		}


		#line 196 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Same pattern for the crowns panel: it starts menuInfo_AllCrownsClose and waits on
		/// _prizesCrownsPanelClosingAnimationCompleted, which onMenuInfoParamInfo fires on
		/// "allCrownsCloseCompleted".
		/// </summary>
		public virtual global::hxasync.Task<Unit> closeAllChipsAndCrownsPrizes(global::hxasync.cancellation.CancellationToken cancellationToken) {
            unchecked {
                #line 197 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.menuInfo_AllCrownsClose();
                #line 198 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                return global::lorvinor.utils.tasks.TaskUtils.signalToTask(this._prizesCrownsPanelClosingAnimationCompleted, cancellationToken);
            }
		}


		#line 200 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Shows the hint on the info button itself, the tap text first and then the hint. Unlike
		/// the more-info hint in showMenu, it does not ask the league service and does not reset
		/// any step.
		/// </summary>
		public virtual void showInfoButtonLeagueFtue() {
			#line 201 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.view.ftuetxtClickTap_Mobile();
			#line 202 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.view.ftue_FtueShow();
		}


		#line 204 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Tracks the click, then, only while "info_open" is active, starts menuInfo_MoreInfoStart,
		/// emits menuClosed and then showLeagueInfo.
		/// </summary>
		public virtual void moreInfoClicked() {
            unchecked {
                #line 205 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._analiticsTracker.trackEvent("lobby_moreinfo_clicked", null, default(global::haxe.lang.Null<int>));
                #line 207 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                if (this.get_allowedToHandleMenuButtons()) {
                    #line 208 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.view.menuInfo_MoreInfoStart();
                    #line 210 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.onMenuClosed();
                    #line 217 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    this.showLeagueInfo.emit();
                }
            }
		}


		#line 219 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// The one place menuClosed is emitted, so listeners get the same signal from closeMenu and
		/// from all three menu-button handlers.
		/// </summary>
		public virtual void onMenuClosed() {
			#line 220 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this.menuClosed.emit();
		}


		#line 229 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Adds the generic button sounds to the view, with null as the second argument. It then
		/// builds the menu's sound node through the UI factory and attaches it as a child of the
		/// view, so that node sits in the view's tree.
		/// </summary>
		public virtual void initSounds() {
            unchecked {
                #line 230 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._genericSound.initButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (this.view) ), null);
                #line 231 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.prizesOnPlaces.SoundsLeagueMenuView>(typeof(global::heat.views.ext.prizesOnPlaces.SoundsLeagueMenuView));
                #line 232 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                this.view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ));
            }
		}


		#line 234 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Removes only the generic button sounds from the view. The _sounds node stays attached to
		/// the view.
		/// </summary>
		public virtual void disposeSounds() {
			#line 235 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
			this._genericSound.disposeButtonsSound(((global::Evtero.Scene.V3.ContainerNode) (this.view) ));
		}


		#line 240 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
		/// <summary>
		/// Turns the menu's parameter events into the two completion signals.
		/// "allCrownsCloseCompleted" fires the crowns signal and "allPrizesCloseCompleted" fires
		/// the prizes signal. Any other name, or null, matches neither string.Equals test and is
		/// ignored. For example, "allPrizesCloseCompleted" ends a pending closeAllPrizes task.
		/// </summary>
		public virtual void onMenuInfoParamInfo(string name) {
            unchecked {
                #line 241 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                if (((string.Equals(name, "allCrownsCloseCompleted")) || (string.Equals(name, "allPrizesCloseCompleted")))) {
                    #line 242 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                    if (string.Equals(name, "allCrownsCloseCompleted")) {
                        #line 243 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        this._prizesCrownsPanelClosingAnimationCompleted.emit();
                    }

                    else if (string.Equals(name, "allPrizesCloseCompleted")) {
                        #line 246 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        this._prizesPanelClosingAnimationCompleted.emit();
                    }
                }
            }
		}


        #line default
        /// <summary>
        /// Sets a field by its integer key. Each case casts the value to the field's type, so a
        /// value of the wrong type throws InvalidCastException, and the value is returned as given.
        /// Keys not handled here go to the base class. The allowedTo... properties and the methods
        /// have no case, so they cannot be set this way.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1313813093: {
                        this.view = ((global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView) (value) );
                        #line 11 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 1893065899: {
                        this.menuClosed = ((global::momo.signals.SignalBase0) (value) );
                        #line 18 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 68722088: {
                        this.menuOpened = ((global::momo.signals.SignalBase0) (value) );
                        #line 17 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 857776038: {
                        this.showPrizesPanel = ((global::momo.signals.SignalBase0) (value) );
                        #line 16 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 335232940: {
                        this.showPlayoffsSchedule = ((global::momo.signals.SignalBase0) (value) );
                        #line 15 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 165416730: {
                        this.showLeagueInfo = ((global::momo.signals.SignalBase0) (value) );
                        #line 14 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 547732067: {
                        this._sounds = ((global::heat.views.ext.prizesOnPlaces.SoundsLeagueMenuView) (value) );
                        #line 27 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 931473943: {
                        this._genericSound = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
                        #line 26 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 1756806370: {
                        this._eventDispatcher = ((global::lorvinor.events.IEventDispatcher) (value) );
                        #line 25 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 386156679: {
                        this._leagueService = ((global::lorvinor.leagueservice.LeagueService) (value) );
                        #line 24 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 785484951: {
                        this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
                        #line 23 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 468800129: {
                        this._analiticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
                        #line 22 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 1370106036: {
                        this._prizesCrownsPanelClosingAnimationCompleted = ((global::momo.signals.SignalBase0) (value) );
                        #line 33 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 593053176: {
                        this._prizesPanelClosingAnimationCompleted = ((global::momo.signals.SignalBase0) (value) );
                        #line 30 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    case 188338756: {
                        this._paramEventFilter = ((global::momo.system.ParamEventFilter) (value) );
                        #line 31 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
                        return value;
                    }


                    default: {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                }
            }
        }
        #line default

        #line default
        /// <summary>
        /// Reads a member by its integer key. Method keys return a new Closure bound to this
        /// presenter and naming the method, so two reads give two closure objects. Field keys
        /// return the stored reference, null included. For each allowedTo... check, one key returns
        /// its getter as a closure and another calls the getter at once, so such a read reflects
        /// the state machine at that moment. Keys not handled here go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1129494543: {
                        return new haxe.lang.Closure(this, "onMenuInfoParamInfo", 1129494543);
                    }


                    case 843341507: {
                        return new haxe.lang.Closure(this, "disposeSounds", 843341507);
                    }


                    case 913572852: {
                        return new haxe.lang.Closure(this, "initSounds", 913572852);
                    }


                    case 1226409642: {
                        return new haxe.lang.Closure(this, "onMenuClosed", 1226409642);
                    }


                    case 1484871236: {
                        return new haxe.lang.Closure(this, "moreInfoClicked", 1484871236);
                    }


                    case 463803690: {
                        return new haxe.lang.Closure(this, "showInfoButtonLeagueFtue", 463803690);
                    }


                    case 202732374: {
                        return new haxe.lang.Closure(this, "closeAllChipsAndCrownsPrizes", 202732374);
                    }


                    case 455699146: {
                        return new haxe.lang.Closure(this, "closeAllPrizes", 455699146);
                    }


                    case 31068573: {
                        return new haxe.lang.Closure(this, "buttonPlayoffsClicked", 31068573);
                    }


                    case 1930577332: {
                        return new haxe.lang.Closure(this, "buttonPrizesClicked", 1930577332);
                    }


                    case 1637345031: {
                        return new haxe.lang.Closure(this, "buttonInfoClicked", 1637345031);
                    }


                    case 144550015: {
                        return new haxe.lang.Closure(this, "Dispose", 144550015);
                    }


                    case 803211580: {
                        return new haxe.lang.Closure(this, "showMenu", 803211580);
                    }


                    case 304596343: {
                        return new haxe.lang.Closure(this, "closeMenu", 304596343);
                    }


                    case 807316085: {
                        return new haxe.lang.Closure(this, "getViewType", 807316085);
                    }


                    case 1169282747: {
                        return new haxe.lang.Closure(this, "initWithView", 1169282747);
                    }


                    case 1313813093: {
                        return this.view;
                    }


                    case 1827366304: {
                        return new haxe.lang.Closure(this, "get_allowedToHandleMenuButtons", 1827366304);
                    }


                    case 501152599: {
                        return this.get_allowedToHandleMenuButtons();
                    }


                    case 893425654: {
                        return new haxe.lang.Closure(this, "get_allowedToShowMenu", 893425654);
                    }


                    case 915576095: {
                        return this.get_allowedToShowMenu();
                    }


                    case 1893065899: {
                        return this.menuClosed;
                    }


                    case 68722088: {
                        return this.menuOpened;
                    }


                    case 857776038: {
                        return this.showPrizesPanel;
                    }


                    case 335232940: {
                        return this.showPlayoffsSchedule;
                    }


                    case 165416730: {
                        return this.showLeagueInfo;
                    }


                    case 547732067: {
                        return this._sounds;
                    }


                    case 931473943: {
                        return this._genericSound;
                    }


                    case 1756806370: {
                        return this._eventDispatcher;
                    }


                    case 386156679: {
                        return this._leagueService;
                    }


                    case 785484951: {
                        return this._uiFactory;
                    }


                    case 468800129: {
                        return this._analiticsTracker;
                    }


                    case 1370106036: {
                        return this._prizesCrownsPanelClosingAnimationCompleted;
                    }


                    case 593053176: {
                        return this._prizesPanelClosingAnimationCompleted;
                    }


                    case 188338756: {
                        return this._paramEventFilter;
                    }


                    default: {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
            }
        }
        #line default

        #line default
        /// <summary>
        /// Calls a method by its integer key with arguments from dynargs. Void methods break out of
        /// the switch and the call returns null. closeAllPrizes, closeAllChipsAndCrownsPrizes,
        /// getViewType and both checks return their result directly, with bool results boxed. Keys
        /// not handled here go to the base class.
        /// </summary>
        public override  object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1129494543: {
                        // The parameter filter's listener lands here, and the runtime string
                        // conversion lets a non-string argument still reach onMenuInfoParamInfo as
                        // text.
                        this.onMenuInfoParamInfo(global::haxe.lang.Runtime.toString(dynargs[0]));
                        break;
                    }


                    case 843341507: {
                        this.disposeSounds();
                        break;
                    }


                    case 913572852: {
                        this.initSounds();
                        break;
                    }


                    case 1226409642: {
                        this.onMenuClosed();
                        break;
                    }


                    case 1484871236: {
                        this.moreInfoClicked();
                        break;
                    }


                    case 463803690: {
                        this.showInfoButtonLeagueFtue();
                        break;
                    }


                    case 202732374: {
                        // The token is cast directly, so a wrong-typed argument throws
                        // InvalidCastException.
                        return this.closeAllChipsAndCrownsPrizes(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
                    }


                    case 455699146: {
                        return this.closeAllPrizes(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
                    }


                    case 31068573: {
                        this.buttonPlayoffsClicked();
                        break;
                    }


                    case 1930577332: {
                        this.buttonPrizesClicked();
                        break;
                    }


                    case 1637345031: {
                        this.buttonInfoClicked();
                        break;
                    }


                    case 144550015: {
                        this.Dispose();
                        break;
                    }


                    case 803211580: {
                        this.showMenu();
                        break;
                    }


                    case 304596343: {
                        this.closeMenu();
                        break;
                    }


                    case 807316085: {
                        return this.getViewType();
                    }


                    case 1169282747: {
                        // Goes straight to the typed overload with a direct cast, skipping the
                        // untyped initWithView.
                        this.initWithView(((global::heat.views.ext.prizesOnPlaces.BtnInfoMenuPlayoffsView) (dynargs[0]) ));
                        break;
                    }


                    case 1827366304: {
                        return this.get_allowedToHandleMenuButtons();
                    }


                    case 893425654: {
                        return this.get_allowedToShowMenu();
                    }


                    default: {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }

                #line default
                // Reached only by the cases that break, so every void call made through this path
                // returns null.
                return null;
            }
        }
        #line default

        #line default
        /// <summary>
        /// Adds this class's instance field names, including the two computed allowedTo...
        /// properties, before the base class adds its own. Method names are not listed.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("view");
                baseArr.push("allowedToHandleMenuButtons");
                baseArr.push("allowedToShowMenu");
                baseArr.push("menuClosed");
                baseArr.push("menuOpened");
                baseArr.push("showPrizesPanel");
                baseArr.push("showPlayoffsSchedule");
                baseArr.push("showLeagueInfo");
                baseArr.push("_sounds");
                baseArr.push("_genericSound");
                baseArr.push("_eventDispatcher");
                baseArr.push("_leagueService");
                baseArr.push("_uiFactory");
                baseArr.push("_analiticsTracker");
                baseArr.push("_prizesCrownsPanelClosingAnimationCompleted");
                baseArr.push("_prizesPanelClosingAnimationCompleted");
                baseArr.push("_paramEventFilter");
                base.__hx_getFields(baseArr);
            }
        }
        #line default
    }
}


#line 136 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
namespace heat.lobby.league.leagueinfomenu {
    /// <summary>
    /// Predicate for get_allowedToShowMenu: it takes one state and tells whether its Id is
    /// "info_default".
    /// </summary>
    public class LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun : haxe.lang.Function {
        public LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun() : base(1, 0) {
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The states passed on by get_allowedToShowMenu come in through __fn_dyn1, and the Id
            // check uses string.Equals, which is ordinal and case-sensitive, so only the exact Id
            // "info_default" matches.
            return string.Equals(((global::Evtero.Fsm.AbstractState) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) )) )).Id, "info_default");
        }


        

        /// <summary>
        /// Null until the first call to get_allowedToShowMenu, which stores a new instance here for
        /// reuse by later calls.
        /// </summary>
        public static global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToShowMenu_54__Fun __hx_current;
    }
}


#line 142 "src/heat/lobby/league/leagueinfomenu/LeagueInfoMenuPresenter.hx"
namespace heat.lobby.league.leagueinfomenu {
    /// <summary>
    /// Predicate for get_allowedToHandleMenuButtons: it takes one state and tells whether its Id is
    /// exactly "info_open".
    /// </summary>
    public class LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun : haxe.lang.Function {
        public LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun() : base(1, 0) {
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Ordinal, case-sensitive match, so the menu buttons act only when a state with the
            // exact Id "info_open" is active.
            return string.Equals(((global::Evtero.Fsm.AbstractState) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) )) )).Id, "info_open");
        }


        

        /// <summary>
        /// Filled on the first call to get_allowedToHandleMenuButtons and shared by every later
        /// call.
        /// </summary>
        public static global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter_get_allowedToHandleMenuButtons_60__Fun __hx_current;
    }
}


#line default
