/*
 * Drives the rings-mission panel on the game table. It binds to a scene view whose nodes it looks
 * up by field name. It turns requests such as update, show, hide, booster toggling, mission
 * completion, ring achievement and crown rewards into chains of Evtero actions, and plays every
 * chain through one ActionPlayer, handing back a task per request. The view reports its progress
 * as named param events; paramEventsHandler maps each name to a private signal, and WaitAction
 * steps inside the chains block on those signals through addOnce. initWithView must run before any
 * play, initializeSounds before sound-dependent chains, and Dispose undoes what initWithView
 * registered.
 */
using System;


namespace heat.rings.gametablemission {
	public class GameTableRingsMissionPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable {
		/// <summary>
		/// Timing constants in milliseconds. Some methods use matching literals instead of these
		/// fields.
		/// </summary>
		static GameTableRingsMissionPresenter() {
			// The logger is created once per type here; paramEventsHandler writes every incoming
			// view event to it at debug level before routing the event.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter._log = global::xlog.LogManager.get_instance().getLogger("GameTableRingsMissionPresenter", null);
			// Multiplied by each crown's index in both crown-flight loops: the crown at index 0
			// starts at once, the one at index 3 after 3 × 200 = 600 ms.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.INTERVAL_BETWEEN_CROWNS = 200;
			// Read by getMoovingCrownAction as the duration of every crown's move from its start
			// node to the crownRings node.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.CROWN_FLY_ANIMATION_DURAION = 600;
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.AUTOCLOSE_PROGRESS_TOOLTIP_TIMEOUT = 5000;
			// The same 180 appears as a literal pause in getStartMissionCompletedAction, so
			// changing this field alone does not change that pause.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.ADDED_ONE_CROWN_ANIMATION_DURATION = 180;
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.MISSION_PROGRESS_BAR_FILLING_DELAY = 500;
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.ENSURE_SOUND_FINISHED_PLAYING_DELAY = 500;
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.JACKPOT_UPDATE_DELAY = 1000;
		}
		
		
		#nullable enable
		/// <summary>
		/// Runs no setup at all: every field keeps its default, so the signals, token sources,
		/// event filter and injected services all stay null on an instance made this way.
		/// </summary>
		public GameTableRingsMissionPresenter(global::haxe.lang.EmptyObject empty) {
		}
		#nullable disable
		
		
		public GameTableRingsMissionPresenter(global::britevex.shared.UIFactory uiFactory, global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter gameTableRingsMissionFormatter, global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy addRingsPointsAnimationStrategy, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.sound.SoundController soundsController, global::heat.rings.gametablemission.formatting.IRingsMissionProgressFormatter missionProgressFormatter, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticTracker, global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter ringPresenter, global::lorvinor.gametable.slotMachine.models.ISlotMachineShiftSyncronizationModel slotViewShiftSyncModel, global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter timerPresenter) {
			// All setup lives in the static __hx_ctor method, which receives the new instance as
			// __hx_this; this constructor only forwards its arguments to it.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter.__hx_ctor_heat_rings_gametablemission_GameTableRingsMissionPresenter(this, uiFactory, gameTableRingsMissionFormatter, addRingsPointsAnimationStrategy, presenterFactory, soundsController, missionProgressFormatter, analyticTracker, ringPresenter, slotViewShiftSyncModel, timerPresenter);
		}
		
		
		/// <summary>
		/// Creates the signals and token sources first, then stores the injected services, then
		/// subscribes paramEventsHandler to the event filter. Nothing here touches the view; all
		/// view-dependent wiring waits for initWithView.
		/// </summary>
		public static void __hx_ctor_heat_rings_gametablemission_GameTableRingsMissionPresenter(global::heat.rings.gametablemission.GameTableRingsMissionPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter gameTableRingsMissionFormatter, global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy addRingsPointsAnimationStrategy, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.sound.SoundController soundsController, global::heat.rings.gametablemission.formatting.IRingsMissionProgressFormatter missionProgressFormatter, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticTracker, global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter ringPresenter, global::lorvinor.gametable.slotMachine.models.ISlotMachineShiftSyncronizationModel slotViewShiftSyncModel, global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter timerPresenter) {
			// Each private signal is emitted for one view event name in paramEventsHandler and
			// awaited by a WaitAction in one of the chains, so all of them must exist before the
			// event filter can deliver anything.
			__hx_this._boosterDectivationFinished = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._boosterActivationFinished = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._jackpotGrowingCompleted = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._ringAchievedTooltipClosed = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._playSoundAnnouncerSound = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._fullProgressTooltipClosed = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._fullProgressTooltipOpened = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._missionCompletionTooltipClosed = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._missionCompletionAnimationFinished = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._timeForCrownsFly = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._panelClosed = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._panelOpened = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			// Token for the fire-and-forget plays started by the progress button and by
			// outsideClick; Dispose cancels it, which ties those plays to the presenter's
			// lifetime.
			__hx_this._disposeToken = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			// Starts at 0 so the jackpot has a defined last value before setJackpotValue first
			// runs.
			__hx_this._lastJackpotValue = 0;
			// An empty Null<int>, not 0: getLastProgressBarPointsValue reports 0 until
			// setProgressBarProgress stores a real value, and dynamic reads can still tell the two
			// cases apart.
			__hx_this._lastProgressBarPointsValue = default(global::haxe.lang.Null<int>);
			// A source exists from the start, so cancellCurrentAutoFullProgressTooltipHide can be
			// called before any full-progress tooltip was ever shown.
			__hx_this._currentProgressAutoCloseCancellaction = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			// Public signals for other code to subscribe to: moveViewToTop and moveViewToUsual
			// bracket the chains that lift the panel, and needShowRingAchievedPopup relays one
			// view event outward.
			__hx_this.moveViewToUsual = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this.moveViewToTop = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this.needShowRingAchievedPopup = global::momo.signals._Signal0.Signal0_Impl_.@_new();
			__hx_this._uiFactory = uiFactory;
			__hx_this._gameTableRingsMissionFormatter = gameTableRingsMissionFormatter;
			__hx_this._presenterFactory = presenterFactory;
			// The generic sound set named "TABLE" supplies the button sounds that initWithView
			// hooks onto the root scene and Dispose removes.
			__hx_this._genericSoundPresenter = soundsController.getGenericSound("TABLE");
			__hx_this._addPointAnimationStrategy = addRingsPointsAnimationStrategy;
			// The filter is created and subscribed here but attached to the gameTableMission node
			// only in initWithView, so no view events can reach the handler before that call.
			__hx_this._eventFilter = new global::momo.system.ParamEventFilter();
			// The closure names paramEventsHandler, which __hx_invokeField dispatches with the
			// event name as its only argument.
			__hx_this._eventFilter.onParamEvent.add(new global::haxe.lang.Closure(__hx_this, "paramEventsHandler", 566446308));
			__hx_this._missionProgressFormatter = missionProgressFormatter;
			__hx_this._analyticsTracker = analyticTracker;
			__hx_this._ringPresenter = ringPresenter;
			__hx_this._slotViewShiftSyncModel = slotViewShiftSyncModel;
			__hx_this._timerPresenter = timerPresenter;
		}
		
		
		#nullable enable
		/// <summary>
		/// Generated get accessor for @isMissionProgressTooltipVisible
		/// </summary>
		public virtual bool get_isMissionProgressTooltipVisible() {
			// Reads the active states of the gameTableMission node's state machine on every call;
			// nothing is cached, so the answer reflects the view at the moment of the call and
			// needs the view to be bound.
			global::Evtero.Fsm.BaseState stateMachine = ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission", 329502960, true))).StateMachine;
			// Lambda.exists below works on the Haxe Array, so the .NET list of active states is
			// copied into one element by element.
			global::System.Collections.Generic.List<global::Evtero.Fsm.AbstractState> states = global::System.Linq.Enumerable.ToList<global::Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (stateMachine.GetActiveStates())));
			global::Array<object?> dynamicBuf = new global::Array<object?>();
			int index = 0;
			int len = states.Count;
			while (( index < len )) {
				int v = (index)++;
				dynamicBuf.push(states[v]);
			}
			
			// The predicate object is created on first use and kept in a static field, so all
			// later calls and all presenter instances reuse the same one; the test it applies to
			// each state is defined in that class.
			if (( global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun.__hx_current == null )) {
				global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun.__hx_current = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun();
			}
			
			// True as soon as any active state satisfies the predicate; an empty set of active
			// states gives false.
			return global::Lambda.exists<object?>(dynamicBuf, global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun.__hx_current);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Generated get accessor for @isFullProgressTooltipVisible
		/// </summary>
		public virtual bool get_isFullProgressTooltipVisible() {
			// Same scan as get_isMissionProgressTooltipVisible, with its own cached predicate;
			// each call copies the active states again.
			global::Evtero.Fsm.BaseState stateMachine = ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission", 329502960, true))).StateMachine;
			global::System.Collections.Generic.List<global::Evtero.Fsm.AbstractState> states = global::System.Linq.Enumerable.ToList<global::Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (stateMachine.GetActiveStates())));
			global::Array<object?> dynamicBuf = new global::Array<object?>();
			int index = 0;
			int len = states.Count;
			while (( index < len )) {
				int v = (index)++;
				dynamicBuf.push(states[v]);
			}
			
			if (( global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun.__hx_current == null )) {
				global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun.__hx_current = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun();
			}
			
			return global::Lambda.exists<object?>(dynamicBuf, global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun.__hx_current);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Generated get accessor for @isMissionProgressGrowing
		/// </summary>
		public virtual bool get_isMissionProgressGrowing() {
			// Same scan again with a third cached predicate; callers that read several of these
			// flags pay for one state-machine copy per flag.
			global::Evtero.Fsm.BaseState stateMachine = ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission", 329502960, true))).StateMachine;
			global::System.Collections.Generic.List<global::Evtero.Fsm.AbstractState> states = global::System.Linq.Enumerable.ToList<global::Evtero.Fsm.AbstractState>(((global::System.Collections.Generic.IEnumerable<global::Evtero.Fsm.AbstractState>) (stateMachine.GetActiveStates())));
			global::Array<object?> dynamicBuf = new global::Array<object?>();
			int index = 0;
			int len = states.Count;
			while (( index < len )) {
				int v = (index)++;
				dynamicBuf.push(states[v]);
			}
			
			if (( global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun.__hx_current == null )) {
				global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun.__hx_current = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun();
			}
			
			return global::Lambda.exists<object?>(dynamicBuf, global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun.__hx_current);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// view is stored untyped; this cast throws InvalidCastException if the bound view is not a
		/// ContainerNode and yields null before initWithView, which makes the DrawOrder and Game
		/// reads in initWithView fail.
		/// </summary>
		public virtual global::Evtero.Scene.V3.ContainerNode get_rootScene() {
			return ((global::Evtero.Scene.V3.ContainerNode) (this.view));
		}
		#nullable disable
		
		
		#nullable enable
		public virtual void initWithView(object? view) {
			// view must be stored first, because get_rootScene and every Runtime.getField lookup
			// below read this.view.
			this.view = view;
			((global::Evtero.Components.GameComponent) (((object) (this.get_rootScene()))) ).DrawOrder = ((int) (1002) );
			// The ActionPlayer is built on the game's FramePulse and is created only here, so
			// playAction, and with it every public show, hide, update and animation method, needs
			// initWithView to have run.
			this._actionsPlayer = new global::lorvinor.utils.ActionPlayer(((global::Evtero.Components.GameComponent) (((object) (this.get_rootScene()))) ).Game.FramePulse);
			((global::Evtero.Scene.V3.ContainerNode) ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(view, "gameTableMission", 329502960, true)))).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((object) (this._eventFilter)))));
			// The static mission crown icon is created here and placed in crownMissionPlaceholder,
			// the same container the flying mission crowns join; hideDefaultMissionCrownIcon and
			// showDefaultMissionCrownIcon toggle it.
			this._missionCrownIcon = this._uiFactory.@createAndInitialize<global::heat.views.ext.rings.gameTableMission.SceneCrownView>(typeof(global::heat.views.ext.rings.gameTableMission.SceneCrownView));
			this.addCrownToScene(this._missionCrownIcon);
			// Dispose unsubscribes with a new delegate on the same method and instance, which C#
			// treats as equal to this one, so the handler added here is the one removed there.
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode btnProgress = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(view, "btnProgress", 2054894121, true)));
			btnProgress.Clicked += new global::System.Action(this.btnProgressClickEventHandler);
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(view, "background", 639472622, true))).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (((object) (new global::momo.system.BlockMouseEventFilter())))));
			// Button sounds are set up on the whole root scene; Dispose removes them from the same
			// node.
			this._genericSoundPresenter.initButtonsSound(this.get_rootScene(), null);
			// Both child presenters bind to the same view object, so their node lookups see the
			// same scene as this presenter's.
			this._timerPresenter.initWithView(view);
			this._ringPresenter.initWithView(view);
			// Registers the moveGameTableMission node with the slot-machine shift model; Dispose
			// looks the node up again by name to remove it, so the view must not be swapped
			// between the two calls.
			this._slotViewShiftSyncModel.addSyncronizationElement(((global::Evtero.Scene.V3.ScreenAlignmentNode) (global::haxe.lang.Runtime.getField(view, "moveGameTableMission", 459702817, true))));
		}
		#nullable disable
		
		
		#nullable enable
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.ext.rings.gameTableMission.SceneGameTableMissionView);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Reverses initWithView: unhooks the button, cancels the token used by fire-and-forget
		/// plays, disposes both child presenters, clears the action player, and detaches the event
		/// filter, button sounds and sync node. It reads this.view throughout, so it needs
		/// initWithView to have run first.
		/// </summary>
		public virtual void Dispose() {
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode btnProgress = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(this.view, "btnProgress", 2054894121, true)));
			btnProgress.Clicked -= new global::System.Action(this.btnProgressClickEventHandler);
			// Plays started by the progress button and by outsideClick carry this token, so they
			// are cancelled before the player is cleared.
			this._disposeToken.cancel();
			this._ringPresenter.Dispose();
			this._timerPresenter.Dispose();
			this._actionsPlayer.clear();
			this._eventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "paramEventsHandler", 566446308));
			((global::Evtero.Scene.V3.ContainerNode) ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission", 329502960, true)))).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (((object) (this._eventFilter)))));
			this._genericSoundPresenter.disposeButtonsSound(this.get_rootScene());
			this._slotViewShiftSyncModel.removeSyncronizationElement(((global::Evtero.Scene.V3.ScreenAlignmentNode) (global::haxe.lang.Runtime.getField(this.view, "moveGameTableMission", 459702817, true))));
			// promotionPresenter is optional and assigned from outside through its public field;
			// it is disposed only when one was set.
			if (( this.promotionPresenter != null )) {
				this.promotionPresenter.Dispose();
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Sounds arrive after construction rather than by injection. _sounds stays null until this
		/// runs, while the jackpot chain and paramEventsHandler's sound branch call into it, so
		/// call this before those play. The timer presenter receives the same instance.
		/// </summary>
		public virtual void initializeSounds(global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter sounds) {
			this._sounds = sounds;
			this._timerPresenter.initializeSounds(sounds);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Returns the value last passed to setProgressBarProgress, or 0 when none was stored yet:
		/// a fresh presenter gives 0, and after setProgressBarProgress(30, 40) it gives 30.
		/// </summary>
		public virtual int getLastProgressBarPointsValue() {
			if (this._lastProgressBarPointsValue.hasValue) {
				return this._lastProgressBarPointsValue.value;
			}
			return ((int) (0) );
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Builds the update chain now, reading ringsState at call time, then queues it on the
		/// shared player; the returned task is the one pushAndWait hands back.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> update(global::heat.rings.dto.RingsDto? ringsState, global::heat.rings.gametablemission.timer.ITooltipTimerModel? timerModel, global::hxasync.cancellation.CancellationToken? canellationToken) {
			return this.playAction(this.updateAction(ringsState, timerModel), canellationToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The lazy show action runs first and the timer presenter's showTimerIfNeeded follows in
		/// the same sequence, so the timer step is reached only after the show step has finished.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> show(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{this.getShowAction(), global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._timerPresenter, "showTimerIfNeeded", 1481919386))})), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Plays the lazy hide action alone; unlike show, nothing is asked of the timer presenter
		/// here.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> hide(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getHideAction(), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Fire-and-forget: the returned task is dropped and the dispose token, not a caller token,
		/// bounds the play. The hide action itself is built with no token.
		/// </summary>
		public virtual void outsideClick() {
			this.playAction(this.hideFullProgressTooltipAction(default(global::hxasync.cancellation.CancellationToken?)), this._disposeToken.get_token());
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Opens the full-progress tooltip and arranges its follow-up. Each call creates a fresh
		/// auto-hide source and hands it both to the show action and to the second continuation
		/// chained on the play task.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> showFullProgressTooltip(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			// A new source per call, so the auto-hide of one tooltip opening is held separately
			// from any later opening.
			global::hxasync.cancellation.CancellationTokenSource cancellAutoHideCancellactionSource = new global::hxasync.cancellation.CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			global::hxasync.Task<global::Unit?> result = this.playAction(this.showFullProgressTooltipAction(cancellAutoHideCancellactionSource), cancellatioToken);
			if (( global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun.__hx_current == null )) {
				global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun.__hx_current = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun();
			}
			
			// Two continuations are chained on the play task; the second holds the caller's token,
			// the auto-hide source and this presenter. Their bodies live in the helper classes,
			// and both are bounded by the caller's token.
			result.continueWithTask<global::Unit?>(global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun.__hx_current, cancellatioToken, null).continueWithTask<global::Unit?>(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_231__Fun(cancellatioToken, cancellAutoHideCancellactionSource, me), cancellatioToken, null);
			// The original play task is returned, not the continuation chain, so awaiting it ends
			// when the show action ends, without waiting for the continuations.
			return result;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The chain waits for the view's BoosterActivationFinished event, so the returned task
		/// stays pending until the view sends it.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> activateBooster(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getBoosterActivationAction(), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Same shape as activateBooster, with the deactivation chain, which also lifts the panel
		/// before and lowers it after.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> deactivateBooster(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getBoosterDeactivationAction(), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// ringsState.mission and the progressing ring are looked up while the chain is built, so a
		/// null ringsState throws here, before anything is queued.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction updateAction(global::heat.rings.dto.RingsDto? ringsState, global::heat.rings.gametablemission.timer.ITooltipTimerModel? timerModel) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			global::heat.rings.dto.MissionDto mission = ringsState.mission;
			global::heat.rings.dto.RingDto progressingRing = ringsState.getProgressingRing();
			// Order inside the sequence: the helper step holding the timer model, ring and
			// mission; then the progress bar toward mission.currentPoints out of
			// mission.targetPoints; then the promotion update.
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_updateAction_247__Fun(timerModel, progressingRing, mission, me)), this.getUpdateProgressBarAction(mission.currentPoints, mission.targetPoints), this.getUpdatePromotionAction(ringsState)}));
		}
		#nullable disable
		
		
		#nullable enable
		public virtual global::Evtero.Actions.AbstractAction getUpdatePromotionAction(global::heat.rings.dto.RingsDto? ringsState) {
			if (!(( this.promotionPresenter == null ))) {
				return this.promotionPresenter.getUpdatePromotionsActions(((global::heat.rings.dto.RingsDto) (((object) (ringsState))) ));
			}
			// An EmptyAction keeps the update sequence the same shape when no promotion presenter
			// is set, so updateAction needs no null check.
			return new global::momo.ext.actions.EmptyAction();
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Chain: log, call the view's gameTableMission_BoosterActivation function, log, wait for
		/// _boosterActivationFinished, log. The view function is looked up while building, so the
		/// view must already be bound.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getBoosterActivationAction() {
			global::Evtero.Actions.AbstractAction logStart = this.logAction(("call " + "view.gameTableMission_BoosterActivation"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterActivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (272) ))) }));
			// Runtime.getField with its last argument true is asked for the view's function at
			// build time; a view without that field fails here rather than when the step plays.
			global::Evtero.Actions.FuncAction activateBooster = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_BoosterActivation", 957685911, true))));
			global::Evtero.Actions.AbstractAction logWaitAction = this.logAction(("waiting for " + "_boosterActivationFinished"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterActivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (274) ))) }));
			// The WaitAction is handed the signal's addOnce, one listener per wait;
			// paramEventsHandler emits this signal on the BoosterActivationFinished event.
			global::momo.ext.actions.WaitAction waitBoosterActivation = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._boosterActivationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction waitEnd = this.logAction(("_boosterActivationFinished" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterActivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (276) ))) }));
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{logStart, activateBooster, logWaitAction, waitBoosterActivation, waitEnd}));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Same chain as activation, wrapped by moveViewToTop before and moveViewToUsual after, so
		/// listeners that move the panel see a matched pair once the deactivation event arrives.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getBoosterDeactivationAction() {
			global::Evtero.Actions.FuncAction movedViewToTop = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToTop, "emit", 1125490259));
			global::Evtero.Actions.AbstractAction logStart = this.logAction(("call " + "view.gameTableMission_BoosterDeactivation"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterDeactivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (283) ))) }));
			// Looked up on the view at build time, like the activation function.
			global::Evtero.Actions.FuncAction deactivateBooster = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_BoosterDeactivation", 535758232, true))));
			global::Evtero.Actions.AbstractAction logWaitAction = this.logAction(("waiting for " + "_boosterDectivationFinished"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterDeactivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (285) ))) }));
			global::momo.ext.actions.WaitAction waitBoosterDeactivation = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._boosterDectivationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction waitEnd = this.logAction(("_boosterDectivationFinished" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getBoosterDeactivationAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (287) ))) }));
			// Emitted only after the wait step; if the view never sends
			// BoosterDeactivationFinished, the chain never reaches this step and the panel stays
			// lifted.
			global::Evtero.Actions.FuncAction moveViewToUsual = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToUsual, "emit", 1125490259));
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{movedViewToTop, logStart, deactivateBooster, logWaitAction, waitBoosterDeactivation, waitEnd, moveViewToUsual}));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Records the click with the analytics tracker, then opens the full-progress tooltip
		/// without awaiting it; the dispose token bounds that play.
		/// </summary>
		public virtual void btnProgressClickEventHandler() {
			this._analyticsTracker.trackEvent("game_scene_rings_progress_bar_clicked", null, default(global::haxe.lang.Null<int>));
			this.showFullProgressTooltip(this._disposeToken.get_token());
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The action body is produced by a helper that holds this presenter and the auto-hide
		/// source passed in, wrapped in a LazyAction.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction showFullProgressTooltipAction(global::hxasync.cancellation.CancellationTokenSource? cancellAutoHideCancellactionSource) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltipAction_298__Fun(cancellAutoHideCancellactionSource, me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Cancels whichever source the field holds at the moment of the call; the null check
		/// covers the field being cleared through __hx_setField.
		/// </summary>
		public virtual void cancellCurrentAutoFullProgressTooltipHide() {
			if (( this._currentProgressAutoCloseCancellaction != null )) {
				this._currentProgressAutoCloseCancellaction.cancel();
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The caller's token goes only to playAction; the hide action itself is built with no
		/// token.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> hideFullProgressTooltip(global::hxasync.cancellation.CancellationToken? cancellationToken) {
			return this.playAction(this.hideFullProgressTooltipAction(default(global::hxasync.cancellation.CancellationToken?)), cancellationToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The helper holds the token given here. getStartMissionCompletedAction and outsideClick
		/// pass none, while showCrownRewardAnimation passes its caller's token.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction hideFullProgressTooltipAction(global::hxasync.cancellation.CancellationToken? cancellationToken) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_hideFullProgressTooltipAction_324__Fun(cancellationToken, me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Single funnel for every chain this presenter plays: all go to the one ActionPlayer
		/// through pushAndWait, and the returned task is what callers await. _actionsPlayer is null
		/// before initWithView.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> playAction(global::Evtero.Actions.AbstractAction? action, global::hxasync.cancellation.CancellationToken? cancellactionToken) {
			return this._actionsPlayer.pushAndWait(action, cancellactionToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Plays the full completion chain; pair it with finishMissionCompletedAnimation, which
		/// re-enables btnProgress and lowers the panel again.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> startMissionCompletedAnimation(global::heat.rings.dto.MissionDto? mission, global::heat.rings.dto.RingDto? progressingRing, int ringJackpot, global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getStartMissionCompletedAction(mission, progressingRing, ringJackpot), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Same completion chain, run beside a branch that waits for a click on btnClose and then
		/// loads the panel.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> startMissionCompletedAnimationWithSkippingSupport(global::heat.rings.dto.MissionDto? mission, global::heat.rings.dto.RingDto? progressingRing, int ringJackpot, global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getStartMissionCompletedActionWithSkippingSupport(mission, progressingRing, ringJackpot), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Undoes the btnProgress disable and the moveViewToTop done by the start chain, so call it
		/// after that chain.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> finishMissionCompletedAnimation(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			return this.playAction(this.getFinishMissionCompletedAction(), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Lifts the panel, calls the view's RingCollectedTooltipShow, then runs two branches in a
		/// Parallel: one waits for ringAchievedTooltipClosed, the other waits for the sndAnnouncer
		/// event and then runs the popup-loading step for ringId.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> showRingAchievedAnimation(int ringId, global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			global::Evtero.Actions.FuncAction movedViewToTop = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToTop, "emit", 1125490259));
			// The view function is fetched while building, so a missing view field fails before
			// anything is queued.
			global::Evtero.Actions.FuncAction flyViewToCenter = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_RingCollectedTooltipShow", 1209124854, true))));
			global::momo.ext.actions.WaitAction waitPopupClosed = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._ringAchievedTooltipClosed, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::momo.ext.actions.WaitAction waitNeedPlayAnnouncerSound = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._playSoundAnnouncerSound, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			// The helper captures ringId and this presenter; it sits behind
			// waitNeedPlayAnnouncerSound in serialAction, so it runs only after the sndAnnouncer
			// event.
			global::Evtero.Actions.FuncAction loadShowRingAchievedPopupAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showRingAchievedAnimation_366__Fun(ringId, me));
			global::momo.ext.actions.SingleFrameSequence serialAction = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{waitNeedPlayAnnouncerSound, loadShowRingAchievedPopupAction}));
			global::Evtero.Actions.AbstractAction parallelAction = new global::Evtero.Actions.Parallel(new global::Evtero.Actions.AbstractAction[]{waitPopupClosed, serialAction});
			// The Parallel is the last step, so the returned task cannot complete before the view
			// has raised its ring-achieved events.
			return this.playAction(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{movedViewToTop, flyViewToCenter, parallelAction})), cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Builds the full completion chain and a skip branch side by side in an AnyParallelAction.
		/// The skip branch waits for a click on btnClose, logs, then runs the panel-loading step
		/// with the ring jackpot, ring and mission. Building also builds
		/// getStartMissionCompletedAction, so its crown views join the scene right away.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getStartMissionCompletedActionWithSkippingSupport(global::heat.rings.dto.MissionDto? mission, global::heat.rings.dto.RingDto? progressingRing, int ringJackpot) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode closeButton = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(this.view, "btnClose", 333166524, true)));
			// The helper wraps btnClose itself and is handed to the WaitAction in place of a
			// signal's addOnce.
			global::haxe.lang.Function waitCloseClicked = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun(closeButton);
			global::momo.ext.actions.WaitAction waitCurtainToClick = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{waitCloseClicked}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction logStart1 = this.logAction("user skipped misstion completion animation", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getStartMissionCompletedActionWithSkippingSupport", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (378) ))) }));
			// The panel-loading helper captures ringJackpot, progressingRing and mission as they
			// are at build time, together with this presenter.
			global::Evtero.Actions.FuncAction loadPanel = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_379__Fun(ringJackpot, progressingRing, mission, me));
			global::momo.ext.actions.SingleFrameSequence waitToLoadPanelAction = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{waitCurtainToClick, logStart1, loadPanel}));
			global::Evtero.Actions.AbstractAction missionCompletedAnimationAction = this.getStartMissionCompletedAction(mission, progressingRing, ringJackpot);
			return new global::momo.ext.actions.AnyParallelAction(new global::Array<object?>(new object?[]{waitToLoadPanelAction, missionCompletedAnimationAction}));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Sends a fixed analytics event name with no extra parameters.
		/// </summary>
		public virtual void trackUserSkippedMissionCompletedAnimationAction() {
			this._analyticsTracker.trackEvent("mission_completion_cancelled_by_user", null, default(global::haxe.lang.Null<int>));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Builds the completion chain in this order: lift the panel, disable btnProgress, hide the
		/// full-progress tooltip, start the view's progress-growing animation, fill the bar to the
		/// mission's points, show the completion tooltip, wait for crownStartFlying, fly the
		/// crowns, pause 180 ms, then run the crowns-finished and jackpot steps in a Parallel.
		/// btnProgress stays disabled and the panel lifted until getFinishMissionCompletedAction
		/// runs.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getStartMissionCompletedAction(global::heat.rings.dto.MissionDto? mission, global::heat.rings.dto.RingDto? progressingRing, int ringJackpot) {
			global::Evtero.Actions.FuncAction movedViewToTop = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToTop, "emit", 1125490259));
			// btnProgress is the button whose click opens the full-progress tooltip; it stays
			// disabled until getFinishMissionCompletedAction re-enables it.
			global::Evtero.Actions.FuncAction disableFullProgressButton = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "disableFullProgressButton", 633728886));
			global::Evtero.Actions.AbstractAction hideFullProgressTooltip = this.hideFullProgressTooltipAction(default(global::hxasync.cancellation.CancellationToken?));
			// The progress-growing and completion-tooltip functions are fetched from the view now,
			// while the chain is built.
			global::Evtero.Actions.FuncAction missionGrowing = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_MissionProgressGrowing", 394390629, true))));
			// The bar target is read from the mission at build time, so the bar fills to
			// mission.currentPoints out of mission.targetPoints as they were at this call.
			global::Evtero.Actions.AbstractAction updateProgressBar = this.getUpdateProgressBarAction(mission.currentPoints, mission.targetPoints);
			global::Evtero.Actions.FuncAction popupMovedIn = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_MissionCompletionTooltipShow", 996581383, true))));
			global::Evtero.Actions.AbstractAction logWaitAction = this.logAction(("waiting for " + "_timeForCrownsFly"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getStartMissionCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (402) ))) }));
			// Released by the view's crownStartFlying event; until then the crowns already added
			// to the scene sit in place.
			global::momo.ext.actions.WaitAction waitTimeToFlyCrowns = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._timeForCrownsFly, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction logWaitEnd = this.logAction(("_timeForCrownsFly" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getStartMissionCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (404) ))) }));
			// Built now, not when reached: the crown presenters are created and their views added
			// to crownMissionPlaceholder during this call.
			global::Evtero.Actions.AbstractAction crownTransfer = this.getMissionToRingCrownsAnimation(mission, progressingRing);
			// Pause after the crown transfer before the final two steps start.
			global::Evtero.Actions.Interval.EmptyIntervalAction delayAfterMissionCompletionAnimationFinished = new global::Evtero.Actions.Interval.EmptyIntervalAction(180);
			// The view's crown-finished animation with its wait on missionComplitionFinished, and
			// the jackpot growth with its wait on prizeGrowingCompleted, are placed in one
			// Parallel.
			global::Evtero.Actions.AbstractAction[] workers = new global::Evtero.Actions.AbstractAction[]{this.getCrownsTransferCompletedAction(), this.getUpdateJackpotAction(ringJackpot)};
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{movedViewToTop, disableFullProgressButton, hideFullProgressTooltip, missionGrowing, updateProgressBar, popupMovedIn, logWaitAction, waitTimeToFlyCrowns, logWaitEnd, crownTransfer, delayAfterMissionCompletionAnimationFinished, new global::Evtero.Actions.Parallel(workers), this.logAction(("getStartMissionCompletedAction" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getStartMissionCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (411) ))) }))}));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Closes the completion tooltip, waiting for the view's missionCompletionTooltipClosed
		/// event, re-enables btnProgress, then emits moveViewToUsual; it pairs with the disable and
		/// moveViewToTop at the start of getStartMissionCompletedAction.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getFinishMissionCompletedAction() {
			global::Evtero.Actions.AbstractAction loggedSelfStarting = this.logAction(("starting " + "getFinishMissionCompletedAction"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getFinishMissionCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (417) ))) }));
			global::Evtero.Actions.AbstractAction popupDisappearingAction = this.getHideMissionCompletionTooltipAction();
			global::Evtero.Actions.FuncAction enableFullProgressButton = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "enableFullProgressButton", 1828812497));
			// Emits moveViewToUsual to lower the panel after the tooltip is closed and the button
			// is usable again.
			global::Evtero.Actions.FuncAction hanging = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToUsual, "emit", 1125490259));
			global::Evtero.Actions.AbstractAction loggedSelfCompleted = this.logAction(("getFinishMissionCompletedAction" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getFinishMissionCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (421) ))) }));
			return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{loggedSelfStarting, popupDisappearingAction, enableFullProgressButton, hanging, loggedSelfCompleted}));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Sets Disabled through the WidgetNode base type; used as a chain step by the completion
		/// and crown reward chains.
		/// </summary>
		public virtual void disableFullProgressButton() {
			global::Evtero.Scene.V3.Widgets.ButtonNode btnProgress = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(this.view, "btnProgress", 2054894121, true)));
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (((object) (btnProgress))) ).Disabled = true;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Reverses disableFullProgressButton; reached as the finishing chain's step.
		/// </summary>
		public virtual void enableFullProgressButton() {
			global::Evtero.Scene.V3.Widgets.ButtonNode btnProgress = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (global::haxe.lang.Runtime.getField(this.view, "btnProgress", 2054894121, true)));
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (((object) (btnProgress))) ).Disabled = false;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Calls the view's MissionCompletionTooltipHide, then waits for the
		/// missionCompletionTooltipClosed event. It uses Evtero's Sequence where the other chains
		/// use SingleFrameSequence, and showCrownRewardAnimation reuses it when the progress
		/// tooltip is not visible.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getHideMissionCompletionTooltipAction() {
			global::Evtero.Actions.FuncAction popupDisappearing = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_MissionCompletionTooltipHide", 874643404, true))));
			global::Evtero.Actions.AbstractAction logWaitAction = this.logAction(("waiting for " + "_missionCompletionTooltipClosed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getHideMissionCompletionTooltipAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (436) ))) }));
			// The wait is released only by the view's missionCompletionTooltipClosed event, so the
			// finishing chain cannot pass this point without it.
			global::momo.ext.actions.WaitAction waitUserClosedPopup = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._missionCompletionTooltipClosed, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction logEnd = this.logAction(("_missionCompletionTooltipClosed" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getHideMissionCompletionTooltipAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (438) ))) }));
			global::Evtero.Actions.Sequence popupDisappearingAction = new global::Evtero.Actions.Sequence(new global::Evtero.Actions.AbstractAction[]{popupDisappearing, logWaitAction, waitUserClosedPopup, logEnd});
			return popupDisappearingAction;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Chain: start the lazy number animation toward jackpot, start the jackpot sound, call the
		/// view's prize_PrizeGrowing, wait for prizeGrowingCompleted, then make sure the sound has
		/// stopped. _sounds is read when the closures are built, so initializeSounds must have run
		/// before this method is called.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getUpdateJackpotAction(int jackpot) {
			global::Evtero.Actions.AbstractAction jackpotGrowingAnimation = this.getJackpotGrowingNumbersAnimationAction(jackpot);
			// The closure binds whatever _sounds holds right now; a later initializeSounds does
			// not change this chain's target.
			global::Evtero.Actions.FuncAction startJackpotGrown = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._sounds, "playRingJackpotGrownSound", 575803622));
			global::Evtero.Actions.AbstractAction growingJackpotAnimationLog = this.logAction(("call " + "view.prize_PrizeGrowing"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getUpdateJackpotAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (446) ))) }));
			global::Evtero.Actions.FuncAction growingJackpotAnimationStart = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "prize_PrizeGrowing", 2058986346, true))));
			global::Evtero.Actions.AbstractAction growingJackpotAnimationWaitLog = this.logAction(("waiting for " + "_jackpotGrowingCompleted"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getUpdateJackpotAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (448) ))) }));
			global::momo.ext.actions.WaitAction growingJackpotAnimationEnd = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._jackpotGrowingCompleted, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			// The sound-stopping step is wrapped with executingOnEndFuncAction rather than
			// funcAction, and comes after the wait for prizeGrowingCompleted.
			global::Evtero.Actions.FuncAction endJackpotGrown = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(this._sounds, "ensureRingJackpotGrownSoundStopped", 243823761));
			global::Evtero.Actions.AbstractAction growingJackpotAnimationEndLog = this.logAction(("_jackpotGrowingCompleted" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getUpdateJackpotAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (451) ))) }));
			global::Evtero.Actions.AbstractAction updateJackpotAction = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{jackpotGrowingAnimation, startJackpotGrown, growingJackpotAnimationLog, growingJackpotAnimationStart, growingJackpotAnimationWaitLog, growingJackpotAnimationEnd, endJackpotGrown, growingJackpotAnimationEndLog}));
			return updateJackpotAction;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Wraps a helper holding jackpot and this presenter in a LazyAction; the helper decides
		/// how the displayed numbers move toward jackpot.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getJackpotGrowingNumbersAnimationAction(int jackpot) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_456__Fun(jackpot, me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Formats once and writes the same text to txtPrizeAmount and txtPrizeAmountReflection, so
		/// both always match, then records the raw value in _lastJackpotValue.
		/// </summary>
		public virtual void setJackpotValue(int jackpot) {
			string formattedJackpot = this._gameTableRingsMissionFormatter.formatRingJackpot(jackpot);
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtPrizeAmount", 1389035898, true)))).FormattedTextLine))).Text = formattedJackpot;
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtPrizeAmountReflection", 2095673285, true)))).FormattedTextLine))).Text = formattedJackpot;
			this._lastJackpotValue = jackpot;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Calls the view's crownRings_FinishedCrown, then waits for its missionComplitionFinished
		/// event; that name is spelled this way in paramEventsHandler, and the view's event must
		/// match the string exactly.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getCrownsTransferCompletedAction() {
			global::Evtero.Actions.AbstractAction startCrownsFlyCompletedAnimationLog = this.logAction(("call " + "view.crownRings_FinishedCrown"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getCrownsTransferCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (485) ))) }));
			global::Evtero.Actions.FuncAction startCrownsFlyCompletedAnimation = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "crownRings_FinishedCrown", 773224338, true))));
			global::Evtero.Actions.AbstractAction finishWaitingForRequestToFinishCrownsTransferLog = this.logAction(("waiting for " + "_missionCompletionAnimationFinished"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getCrownsTransferCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (487) ))) }));
			global::momo.ext.actions.WaitAction waitingForRequestToFinishCrownsTransfer = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._missionCompletionAnimationFinished, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.AbstractAction finishWaitingForRequestToFinishCrownsTransferLogEnd = this.logAction(("_missionCompletionAnimationFinished" + " completed"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"getCrownsTransferCompletedAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (489) ))) }));
			global::Evtero.Actions.AbstractAction flyingCrownsCompletedAnimation = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{startCrownsFlyCompletedAnimationLog, startCrownsFlyCompletedAnimation, finishWaitingForRequestToFinishCrownsTransferLog, waitingForRequestToFinishCrownsTransfer, finishWaitingForRequestToFinishCrownsTransferLogEnd}));
			return flyingCrownsCompletedAnimation;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Builds one branch per entry of the strategy's points sequence and runs them in one
		/// Parallel. Each branch lowers the mission prize label, flies a new crown from
		/// crownMissionPlaceholder to crownRings, bumps the ring, shows the new ring points, holds
		/// 500 ms, then removes the crown view and disposes its presenter.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getMissionToRingCrownsAnimation(global::heat.rings.dto.MissionDto? mission, global::heat.rings.dto.RingDto? progressingRing) {
			global::Array<object?> animationSteps = new global::Array<object?>(new object?[]{});
			global::Array<object?> animatedCrownsViews = new global::Array<object?>(new object?[]{});
			// Example: prize 3 with the ring at 8 of 10 gives 10 − 8 = 2, which is not above 3, so
			// 2 points fly as crowns and 1 stays in the mission.
			int crownsAmountToFly = this.calculateDisplayingCrownCountForMissionCompleted(mission.ringPointsPrize, progressingRing.currentPoints, progressingRing.targetPoints);
			// The strategy turns the crown count into a sequence of point amounts; its length sets
			// how many crown branches are built.
			global::Array<int> pointsPerCrown = this._addPointAnimationStrategy.getPointsAnimationSequence(crownsAmountToFly);
			int missionPoints = mission.ringPointsPrize;
			int ringPoints = progressingRing.currentPoints;
			// The static mission icon is hidden by an extra first branch only when the whole prize
			// fits on the ring; with prize 3 and 2 points flying it stays visible.
			bool makeMissionIconHidden = ( crownsAmountToFly == mission.ringPointsPrize );
			if (makeMissionIconHidden) {
				animationSteps.push(global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "hideDefaultMissionCrownIcon", 357271139)));
			}
			
			int index = 0;
			int len = pointsPerCrown.length;
			while (( index < len )) {
				int v = (index)++;
				int pointsCountFor1Crown = pointsPerCrown[v];
				// Every crown gets its own presenter and view from the factory, so none is shared
				// between branches or across calls.
				global::heat.rings.gametablemission.crown.CrownPresenter crownPresenter = this._presenterFactory.createAndInitialize_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(typeof(global::heat.rings.gametablemission.crown.CrownPresenter));
				animatedCrownsViews.push(crownPresenter.view);
				// Running totals: missionPoints falls and ringPoints rises by each crown's points.
				// With a sequence of [1, 1], prize 3 and ring 8, branch 0 shows prize 2 and ring
				// 9, branch 1 prize 1 and ring 10.
				missionPoints = ( missionPoints - pointsCountFor1Crown );
				ringPoints = ( ringPoints + pointsCountFor1Crown );
				// The crowns run in one Parallel, so only this growing delay (INTERVAL_BETWEEN_CROWNS,
				// 200 ms, times the index) staggers them.
				global::Evtero.Actions.Interval.EmptyIntervalAction delay = new global::Evtero.Actions.Interval.EmptyIntervalAction(( global::heat.rings.gametablemission.GameTableRingsMissionPresenter.INTERVAL_BETWEEN_CROWNS * v ));
				global::haxe.lang.Function setMissionCrownsCount = new global::haxe.lang.Closure(this, "setMissionCrownsCount", 478043369);
				// val is a fresh local in each pass, so its helper keeps this crown's remaining
				// prize instead of the final total.
				int val = missionPoints;
				global::Evtero.Actions.FuncAction updateRingCrownsCountToDecrease = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_514__Fun(setMissionCrownsCount, val));
				global::Evtero.Actions.FuncAction willFlyCrown = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(crownPresenter.view, "crownItem_CrownFlying", 1231287601));
				// The crown starts at crownMissionPlaceholder and moves to crownRings over
				// CROWN_FLY_ANIMATION_DURAION.
				global::Evtero.Actions.Interval.AbstractIntervalAction crownMove = this.getMoovingCrownAction(crownPresenter.view, ((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.view, "crownMissionPlaceholder", 1760126814, true))));
				global::Evtero.Actions.FuncAction crownJumpOnRing = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "crownRings_AddCrown", 1634896585, true))));
				global::haxe.lang.Function setRingsProgressBar = new global::haxe.lang.Closure(this, "setRingsProgress", 662020238);
				// Same per-pass copy for the ring points and target handed to setRingsProgress.
				int value = ringPoints;
				int target = progressingRing.targetPoints;
				global::Evtero.Actions.FuncAction updateRingProgress = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_518__Fun(setRingsProgressBar, target, value));
				// Holds 500 ms after the ring update before the crown view is removed.
				global::Evtero.Actions.Interval.EmptyIntervalAction workIsDone = new global::Evtero.Actions.Interval.EmptyIntervalAction(500);
				global::haxe.lang.Function removeCrownFromScene = new global::haxe.lang.Closure(this, "removeCrownFromScene", 643713263);
				global::heat.views.ext.rings.gameTableMission.SceneCrownView crownView = crownPresenter.view;
				// The last two steps remove the crown view from crownMissionPlaceholder and
				// dispose its presenter; both are wrapped with executingOnEndFuncAction rather
				// than funcAction.
				animationSteps.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{delay, updateRingCrownsCountToDecrease, willFlyCrown, crownMove, crownJumpOnRing, updateRingProgress, workIsDone, global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_520__Fun(removeCrownFromScene, crownView)), global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(crownPresenter, "Dispose", 144550015))})));
			}
			
			// Views are created in crown order but added in reverse, so the first crown's view is
			// added last.
			animatedCrownsViews.reverse();
			int crownIndex = 0;
			while (( crownIndex < animatedCrownsViews.length )) {
				global::Evtero.Scene.V3.AbstractNode animatedCrownView = ((global::Evtero.Scene.V3.AbstractNode) (animatedCrownsViews[crownIndex]));
				++crownIndex;
				// Crowns join the scene while the chain is being built, before any of it plays.
				this.addCrownToScene(animatedCrownView);
			}
			
			// The Haxe Array of branches is copied into a .NET array because Parallel takes
			// AbstractAction[].
			global::Evtero.Actions.AbstractAction[] steps = new global::Evtero.Actions.AbstractAction[animationSteps.length];
			int stepIndex = 0;
			while (( stepIndex < animationSteps.length )) {
				steps[stepIndex] = ((global::Evtero.Actions.AbstractAction) (animationSteps[stepIndex]));
				++stepIndex;
			}
			
			global::Evtero.Actions.Parallel result = new global::Evtero.Actions.Parallel(steps);
			return result;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Waits for the reward screen's onTimeToShowRingMissionTooltip, disables btnProgress,
		/// lifts the panel, shows the mission progress tooltip, waits for onCrownsReadyToFly, flies
		/// the reward crowns into the ring, then hides a tooltip. Both waits listen on signals
		/// carried by animationData, not on this presenter's own signals.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> showCrownRewardAnimation(global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData? animationData, int currentPoints, int targetPoints, int achievedPoints, global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			global::momo.ext.actions.WaitAction waitPopopWillShow = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(animationData.onTimeToShowRingMissionTooltip, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::Evtero.Actions.FuncAction disableFullProgressButton = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this, "disableFullProgressButton", 633728886));
			global::Evtero.Actions.FuncAction movedViewToTop = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToTop, "emit", 1125490259));
			global::Evtero.Actions.FuncAction inMovementToCenter = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_MissionProgressTooltipShow", 688663638, true))));
			global::momo.ext.actions.WaitAction waitCrownsPrepairingToFly = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(animationData.onCrownsReadyToFly, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			// The crown chain is built now, so its crown presenters are created and prepared for
			// the reward container before the first wait starts.
			global::Evtero.Actions.AbstractAction crownTransfer = this.getRewardToRingCrownsAnimation(animationData.crownReward, currentPoints, targetPoints, achievedPoints, animationData.crownContainer, animationData.crownAmountTxt);
			// Which tooltip to hide is chosen when this method runs, from the state machine at
			// that moment, not when the chain reaches this step: a visible progress tooltip gets
			// the full-progress hide, otherwise the completion tooltip hide is used.
			global::Evtero.Actions.AbstractAction sceneHiding = (this.get_isMissionProgressTooltipVisible() ? this.hideFullProgressTooltipAction(cancellatioToken) : this.getHideMissionCompletionTooltipAction());
			global::momo.ext.actions.SingleFrameSequence animation = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{waitPopopWillShow, disableFullProgressButton, movedViewToTop, inMovementToCenter, waitCrownsPrepairingToFly, crownTransfer, sceneHiding}));
			return this.playAction(animation, cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Lifts the panel, calls the view's MissionProgressTooltipShow and waits for
		/// missionProgressTooltipOpened, so the task ends only once the view reports the tooltip
		/// open.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit?> showMissionProgressTooltip(global::hxasync.cancellation.CancellationToken? cancellatioToken) {
			global::Evtero.Actions.FuncAction movedViewToTop = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this.moveViewToTop, "emit", 1125490259));
			global::Evtero.Actions.FuncAction missionProgressTooltipOpen = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "gameTableMission_MissionProgressTooltipShow", 688663638, true))));
			global::momo.ext.actions.WaitAction waitOpenedSignal = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object?[]{new global::haxe.lang.Closure(this._fullProgressTooltipOpened, "addOnce", 99598402)}, new int[]{}, new double[]{}));
			global::momo.ext.actions.SingleFrameSequence action = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{movedViewToTop, missionProgressTooltipOpen, waitOpenedSignal}));
			return this.playAction(action, cancellatioToken);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Crowns here come from an external reward container and its amount text rather than from
		/// the mission icon. currentPoints is first rolled back by the points already counted, so
		/// the ring animation starts from the value before the reward; the rest mirrors
		/// getMissionToRingCrownsAnimation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getRewardToRingCrownsAnimation(int crownReward, int currentPoints, int targetPoints, int achievedPoints, global::Evtero.Scene.V3.ContainerNode? crownRewardContainer, global::Evtero.Scene.V3.BitmapTextNode? crownRewardAmountTxt) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			global::Array<object?> animationSteps = new global::Array<object?>(new object?[]{});
			global::Array<object?> crownsToPrepare = new global::Array<object?>(new object?[]{});
			// The rollback uses achievedPoints when positive, otherwise crownReward. Example:
			// currentPoints 10, achievedPoints 0 and crownReward 3 give 7; with achievedPoints 2
			// they give 8.
			currentPoints = ( currentPoints - ( (( achievedPoints > 0 ))? (achievedPoints) : (crownReward) ) );
			// Continuing the example: reward 3, start 7, target 12 leaves 5 missing, which is
			// above 3, so all 3 reward points fly as crowns.
			int crownsAmountToFly = this.calculateDisplayingCrownCountForMissionCompleted(crownReward, currentPoints, targetPoints);
			global::Array<int> pointsPerCrown = this._addPointAnimationStrategy.getPointsAnimationSequence(crownsAmountToFly);
			int restCrownReward = crownReward;
			int restRingProgress = currentPoints;
			// These four helpers act on the reward container, its amount text and this presenter,
			// and all crowns of one call share them.
			global::haxe.lang.Function prepareCrownView = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_572__Fun(crownRewardContainer);
			global::haxe.lang.Function animateCrownFall = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_575__Fun(crownRewardContainer);
			global::haxe.lang.Function changeContainerAmountTo = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_578__Fun(crownRewardAmountTxt);
			global::haxe.lang.Function animateCrownFlying = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_581__Fun(me);
			// Reward crown views are loaded from this prefab path, while the mission crowns use
			// the factory call without a path.
			string prefabElementPath = "Ext/Rings/CollectRingPoints/sceneCrown.object";
			int index = 0;
			int len = pointsPerCrown.length;
			while (( index < len )) {
				int v = (index)++;
				int pointsCountFor1Crown = pointsPerCrown[v];
				global::heat.rings.gametablemission.crown.CrownPresenter crownPresenter = this._presenterFactory.createAndInitializeWithPath_heat_views_ext_rings_gameTableMission_SceneCrownView_heat_rings_gametablemission_crown_CrownPresenter(typeof(global::heat.rings.gametablemission.crown.CrownPresenter), prefabElementPath);
				crownsToPrepare.push(crownPresenter.view);
				// Running totals as in the mission case: restCrownReward falls and
				// restRingProgress rises by each crown's points, and val and val1 keep this pass's
				// values for the helpers.
				restCrownReward = ( restCrownReward - pointsCountFor1Crown );
				restRingProgress = ( restRingProgress + pointsCountFor1Crown );
				global::Evtero.Actions.Interval.EmptyIntervalAction delay = new global::Evtero.Actions.Interval.EmptyIntervalAction(( global::heat.rings.gametablemission.GameTableRingsMissionPresenter.INTERVAL_BETWEEN_CROWNS * v ));
				global::haxe.lang.Function containerAmountSetter = changeContainerAmountTo;
				int val = restCrownReward;
				global::Evtero.Actions.FuncAction updateContainerAmount = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_603__Fun(containerAmountSetter, val));
				global::Evtero.Actions.FuncAction startCrownRotation = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(crownPresenter.view, "crownItem_CrownFlying", 1231287601));
				global::haxe.lang.Function animateCrownFalldown = animateCrownFall;
				global::Evtero.Scene.V3.AbstractNode fallingCrownView = crownPresenter.view;
				// After the crown starts rotating, the fall helper is applied to this crown's view
				// through an executingOnEndFuncAction step.
				global::Evtero.Actions.FuncAction moveUpEnd = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_605__Fun(animateCrownFalldown, fallingCrownView));
				global::haxe.lang.Function animateCrownFlyAddToScene = new global::haxe.lang.Closure(this, "addCrownToScene", 1798878043);
				global::Evtero.Scene.V3.AbstractNode addedCrownView = crownPresenter.view;
				// addCrownToScene puts the crown into crownMissionPlaceholder at this step, before
				// its jump toward the ring.
				global::Evtero.Actions.FuncAction addCrown = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_606__Fun(animateCrownFlyAddToScene, addedCrownView));
				// The jump action is created now by invoking the flying helper with this crown and
				// the reward container, while the chain is being built.
				global::Evtero.Actions.AbstractAction jumpToRingCrown = ((global::Evtero.Actions.AbstractAction) (animateCrownFlying.__hx_invoke2_o(((double) (0) ), crownPresenter.view, ((double) (0) ), crownRewardContainer)));
				global::Evtero.Actions.FuncAction crownJumpOnRing = global::momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this.view, "crownRings_AddCrown", 1634896585, true))));
				global::haxe.lang.Function containerProgressSetter = new global::haxe.lang.Closure(this, "setRingsProgress", 662020238);
				int val1 = restRingProgress;
				int target = targetPoints;
				global::Evtero.Actions.FuncAction updateRingProgress = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_609__Fun(containerProgressSetter, target, val1));
				global::Evtero.Actions.Interval.EmptyIntervalAction workIsDone = new global::Evtero.Actions.Interval.EmptyIntervalAction(500);
				global::haxe.lang.Function removeCrownFromScene1 = new global::haxe.lang.Closure(this, "removeCrownFromScene", 643713263);
				global::heat.views.ext.rings.gameTableMission.SceneCrownView removedCrownView = crownPresenter.view;
				// Same tail as the mission crowns: ring bump, ring points update, 500 ms hold,
				// then removal of the view and disposal of the presenter.
				global::Evtero.Actions.AbstractAction crownFlyAnimation = new global::momo.ext.actions.SingleFrameSequence(new global::Array<object?>(new object?[]{delay, updateContainerAmount, startCrownRotation, moveUpEnd, addCrown, jumpToRingCrown, crownJumpOnRing, updateRingProgress, workIsDone, global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_611__Fun(removeCrownFromScene1, removedCrownView)), global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(crownPresenter, "Dispose", 144550015))}));
				animationSteps.push(crownFlyAnimation);
			}
			
			global::haxe.lang.Function finalAmountSetter = changeContainerAmountTo;
			// One extra branch, alongside the crowns, calls the same amount setter through a
			// helper that holds the value it writes.
			animationSteps.push(global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_615__Fun(finalAmountSetter)));
			// Prepared in reverse creation order, so the first crown is prepared last; preparation
			// runs now, during the build.
			crownsToPrepare.reverse();
			int crownIndex = 0;
			while (( crownIndex < crownsToPrepare.length )) {
				global::Evtero.Scene.V3.AbstractNode crownView = ((global::Evtero.Scene.V3.AbstractNode) (crownsToPrepare[crownIndex]));
				++crownIndex;
				prepareCrownView.__hx_invoke1_o(((double) (0) ), crownView);
			}
			
			global::Evtero.Actions.AbstractAction[] steps = new global::Evtero.Actions.AbstractAction[animationSteps.length];
			int stepIndex = 0;
			while (( stepIndex < animationSteps.length )) {
				steps[stepIndex] = ((global::Evtero.Actions.AbstractAction) (animationSteps[stepIndex]));
				++stepIndex;
			}
			
			// The crown branches and the final amount branch are all handed to one Parallel.
			return new global::Evtero.Actions.Parallel(steps);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Returns how many points can move to the ring: the prize, capped by the points still
		/// missing. Examples: prize 5 with 8 of 10 gives 2; prize 5 with 0 of 10 gives 5; a ring
		/// already past its target, 12 of 10, gives −2.
		/// </summary>
		public virtual int calculateDisplayingCrownCountForMissionCompleted(int prizePoints, int currentPoints, int targetPoints) {
			int ringPointsRest = ( targetPoints - currentPoints );
			bool needTakeMaxCrowns = ( ringPointsRest > prizePoints );
			if (needTakeMaxCrowns) {
				return prizePoints;
			}
			return ringPointsRest;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// All crowns, the static icon and the flying ones alike, go into crownMissionPlaceholder.
		/// </summary>
		public virtual void addCrownToScene(global::Evtero.Scene.V3.AbstractNode? crown) {
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.view, "crownMissionPlaceholder", 1760126814, true))).AddChild(crown);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Removed with Dispose mode and then disposed. The crown must not be reused afterwards.
		/// </summary>
		public virtual void removeCrownFromScene(global::heat.views.ext.rings.gameTableMission.SceneCrownView? crown) {
			((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.view, "crownMissionPlaceholder", 1760126814, true))).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (((object) (crown)))), global::Evtero.Components.ComponentRemoveMode.Dispose);
			((global::Evtero.Components.GameComponent) (((object) (crown))) ).Dispose();
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The crown moves from startView toward the crownRings node over
		/// CROWN_FLY_ANIMATION_DURAION (600 ms), with linear interpolation.
		/// </summary>
		public virtual global::Evtero.Actions.Interval.AbstractIntervalAction getMoovingCrownAction(global::Evtero.Scene.V3.AbstractNode? crownView, global::Evtero.Scene.V3.AbstractNode? startView) {
			// The end point is the view's crownRings node, looked up again on each call.
			global::evtero.ext.actions.MoveFromToObjectActionV3 moveAction = new global::evtero.ext.actions.MoveFromToObjectActionV3(crownView, startView, ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this.view, "crownRings", 1702840396, true))));
			((global::Evtero.Actions.Interval.AbstractIntervalAction) (((object) (moveAction))) ).DurationInMilliseconds = global::heat.rings.gametablemission.GameTableRingsMissionPresenter.CROWN_FLY_ANIMATION_DURAION;
			moveAction.InterpolateFunction = global::Evtero.Vector2D.LinearInterpolationDelegate;
			return moveAction;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Wraps a helper holding this presenter in a LazyAction; show plays it before the timer
		/// step.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getShowAction() {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getShowAction_652__Fun(me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Counterpart of getShowAction, wrapped the same way; hide plays it alone.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getHideAction() {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getHideAction_666__Fun(me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Maps each view param event name to a signal or to a sound. Named cases emit their
		/// signal; any other name is played as a sound when its first three characters are "snd"
		/// and logged as unknown otherwise. sndAnnouncer has its own case, so it emits
		/// _playSoundAnnouncerSound and is never passed to playSoundForEvent.
		/// </summary>
		public virtual void paramEventsHandler(string? eventName) {
			// Every event is logged at debug level before it is routed.
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter._log.debug_2(default(global::haxe.lang.Null<int>), "got param event: " + eventName, null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"paramEventsHandler", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (681) ))) }));
			string soundPrefix;
			switch (eventName) {
				case "BoosterActivationFinished": 
				{
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						this._boosterActivationFinished.emit();
					}
					
					break;
				}
				
				
				case "BoosterDeactivationFinished": 
				{
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						this._boosterDectivationFinished.emit();
					}
					
					break;
				}
				
				
				// Releases the wait in getStartMissionCompletedAction that holds back the crown
				// flight.
				case "crownStartFlying": 
				{
					this._timeForCrownsFly.emit();
					break;
				}
				
				
				case "missionCompletionTooltipClosed": 
				{
					this._missionCompletionTooltipClosed.emit();
					break;
				}
				
				
				// The case string keeps the view's spelling; getCrownsTransferCompletedAction
				// waits on this signal.
				case "missionComplitionFinished": 
				{
					this._missionCompletionAnimationFinished.emit();
					break;
				}
				
				
				// The mission progress tooltip's close event feeds _fullProgressTooltipClosed; its
				// open event feeds _fullProgressTooltipOpened below.
				case "missionProgressTooltipClosed": 
				{
					this._fullProgressTooltipClosed.emit();
					break;
				}
				
				
				// Releases the wait at the end of showMissionProgressTooltip.
				case "missionProgressTooltipOpened": 
				{
					this._fullProgressTooltipOpened.emit();
					break;
				}
				
				
				case "panelClosed": 
				{
					this._panelClosed.emit();
					break;
				}
				
				
				case "panelOpened": 
				{
					this._panelOpened.emit();
					break;
				}
				
				
				case "prizeGrowingCompleted": 
				{
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						this._jackpotGrowingCompleted.emit();
					}
					
					break;
				}
				
				
				case "ringAchievedTooltipClosed": 
				{
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						this._ringAchievedTooltipClosed.emit();
					}
					
					break;
				}
				
				
				// This event reaches the public signal needShowRingAchievedPopup, so subscribers
				// outside this presenter handle it.
				case "showRingUnlockedPopup": 
				{
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						this.needShowRingAchievedPopup.emit();
					}
					
					break;
				}
				
				
				// Releases the first wait in showRingAchievedAnimation's serial branch, after
				// which the popup-loading step runs.
				case "sndAnnouncer": 
				{
					this._playSoundAnnouncerSound.emit();
					break;
				}
				
				
				default: 
				{
					// Prefix test on the first three characters: a name such as "sndCoin" goes to
					// playSoundForEvent, while "foo" is logged as unknown.
					soundPrefix = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(3, true));
					if (string.Equals(soundPrefix, "snd")) {
						this._sounds.playSoundForEvent(eventName);
					}
					else {
						// Unknown names are logged as warnings and otherwise ignored.
						global::lorvinor.log.PFLog.w((((("[" + "GameTableRingsMissionPresenter") + "] Unknown view event: ") + eventName)), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object?[]{"paramEventsHandler", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{((double) (((int) (697) ))) }));
					}
					
					break;
				}
				
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Both values are ints captured by value, so the bar heads for the points as they were
		/// when the chain was built.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getUpdateProgressBarAction(int currentValue, int targetValue) {
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter me = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_702__Fun(targetValue, currentValue, me));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Stores value for getLastProgressBarPointsValue, sets the bar to value ÷ target, and
		/// writes the closed-panel and open-panel texts from the progress formatter.
		/// </summary>
		public virtual void setProgressBarProgress(int value, int targerValue) {
			this._lastProgressBarPointsValue = new global::haxe.lang.Null<int>(value, true);
			// Division is done in double: 30 of 40 gives 0.75. A target of 0 gives infinity, or
			// NaN when value is also 0, and that result is passed to the bar as a float.
			double progress = ( ((double) (value) ) / ((double) (targerValue) ) );
			((global::Evtero.Scene.V3.Widgets.ProgressBarNode) (global::haxe.lang.Runtime.getField(this.view, "progress", 103479213, true))).Numeric.@Value = ((float) (progress));
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (global::haxe.lang.Runtime.getField(this.view, "txtProgress", 2096173629, true)))).FormattedTextLine))).Text = this._missionProgressFormatter.formatForClosedPanel(value, targerValue);
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.LayeredBitmap2TextNode) (global::haxe.lang.Runtime.getField(this.view, "txtFullProgress", 1000007404, true)))).FormattedTextLine))).Text = this._missionProgressFormatter.formatForOpenPanel(value, targerValue);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Shows the count as plain text when above zero and blanks the label otherwise: 2 shows
		/// "2", while 0 or −1 leaves it empty. The mission crown loop calls it to count the prize
		/// down.
		/// </summary>
		public virtual void setMissionCrownsCount(int count) {
			if (( count > 0 )) {
				((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtMissionPrize", 2024415542, true)))).FormattedTextLine))).Text = global::Std.@string(((object) (((int) (count) ))));
			}
			else {
				((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtMissionPrize", 2024415542, true)))).FormattedTextLine))).Text = "";
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Reached as the first parallel step of the mission crown chain when the whole prize
		/// flies; showDefaultMissionCrownIcon turns the icon back on.
		/// </summary>
		public virtual void hideDefaultMissionCrownIcon() {
			((global::Evtero.Components.GameComponent) (((object) (this._missionCrownIcon))) ).Visible = false;
		}
		#nullable disable
		
		
		#nullable enable
		public virtual void showDefaultMissionCrownIcon() {
			((global::Evtero.Components.GameComponent) (((object) (this._missionCrownIcon))) ).Visible = true;
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Writes the current and target ring points through the ring formatter; the target goes to
		/// both txtRingTarget and txtCrownsAmount.
		/// </summary>
		public virtual void setRingsProgress(int current, int target) {
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtRingPoints", 1764599939, true)))).FormattedTextLine))).Text = this._gameTableRingsMissionFormatter.formatRingPoint(current);
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtRingTarget", 2028767665, true)))).FormattedTextLine))).Text = this._gameTableRingsMissionFormatter.formatRingPoint(target);
			((global::Evtero.Text.FormattedTextLine) ((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) ((global::Evtero.Scene.V3.BitmapTextNode) (global::haxe.lang.Runtime.getField(this.view, "txtCrownsAmount", 814512932, true)))).FormattedTextLine))).Text = this._gameTableRingsMissionFormatter.formatRingPoint(target);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// The ring presenter owns the ring display; this only forwards the id.
		/// </summary>
		public virtual void setCurrentRing(int ringId) {
			this._ringPresenter.setRing(ringId);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Turns a log message into a chain step so it sits between the chain's other steps. pos is
		/// the position object the callers pass: method, class and file names plus a number.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction logAction(string? message, object? pos) {
			return global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_logAction_764__Fun(pos, message));
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Numeric setter for dynamic field writes: the integer hash chooses view, _lastTimerValue
		/// or _lastJackpotValue, and other keys go to the base class. The double is truncated for
		/// _lastJackpotValue, so 3.7 stores 3.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1313813093:
				{
					// view receives the double boxed as an object.
					this.view = ((object) (value) );
					return value;
				}
				
				
				case 2142290945:
				{
					this._lastTimerValue = ((double) (value) );
					return value;
				}
				
				
				case 884271504:
				{
					this._lastJackpotValue = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Object setter for dynamic field writes: the hash chooses the field and the value is cast
		/// to its type, so a value of the wrong type throws InvalidCastException. The numeric
		/// fields convert through the Haxe runtime instead of a plain cast.
		/// </summary>
		public override object? __hx_setField(string @field, int hash, object? value, bool handleProperties) {
			switch (hash) {
				case 1313813093:
				{
					this.view = ((object) (value) );
					return value;
				}
				
				
				case 931441079:
				{
					this._boosterDectivationFinished = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 505971289:
				{
					this._boosterActivationFinished = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 2051822675:
				{
					this._jackpotGrowingCompleted = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1516026381:
				{
					this._ringAchievedTooltipClosed = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 78114178:
				{
					this._playSoundAnnouncerSound = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 933248724:
				{
					this._fullProgressTooltipClosed = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1256388561:
				{
					this._fullProgressTooltipOpened = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 644487686:
				{
					this._missionCompletionTooltipClosed = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 412046605:
				{
					this._missionCompletionAnimationFinished = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1181386234:
				{
					this._timeForCrownsFly = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 640049617:
				{
					this._panelClosed = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 963189454:
				{
					this._panelOpened = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 352674435:
				{
					this._missionCrownIcon = ((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (((object) (value))) );
					return value;
				}
				
				
				case 2142290945:
				{
					this._lastTimerValue = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 468280505:
				{
					this._disposeToken = ((global::hxasync.cancellation.CancellationTokenSource) (((object) (value))) );
					return value;
				}
				
				
				case 884271504:
				{
					this._lastJackpotValue = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1889651165:
				{
					// An untyped value becomes Null<int> through ofDynamic, which keeps "no value"
					// apart from 0 for getLastProgressBarPointsValue.
					this._lastProgressBarPointsValue = ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(value)) );
					return value;
				}
				
				
				case 1575125062:
				{
					this._currentProgressAutoCloseCancellaction = ((global::hxasync.cancellation.CancellationTokenSource) (((object) (value))) );
					return value;
				}
				
				
				case 115665134:
				{
					this._slotViewShiftSyncModel = ((global::lorvinor.gametable.slotMachine.models.ISlotMachineShiftSyncronizationModel) (value) );
					return value;
				}
				
				
				case 937962609:
				{
					this._analyticsTracker = ((global::lorvinor.controllers.analytics.IAnalyticsTracker) (value) );
					return value;
				}
				
				
				case 981893785:
				{
					this._ringPresenter = ((global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter) (value) );
					return value;
				}
				
				
				case 1253658690:
				{
					this._timerPresenter = ((global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter) (value) );
					return value;
				}
				
				
				case 1705427729:
				{
					this._genericSoundPresenter = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
					return value;
				}
				
				
				case 547732067:
				{
					this._sounds = ((global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter) (value) );
					return value;
				}
				
				
				case 1049368947:
				{
					this._eventFilter = ((global::momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				case 23588735:
				{
					this._actionsPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
					return value;
				}
				
				
				case 1741604112:
				{
					this._missionProgressFormatter = ((global::heat.rings.gametablemission.formatting.IRingsMissionProgressFormatter) (value) );
					return value;
				}
				
				
				case 1422888425:
				{
					this._addPointAnimationStrategy = ((global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy) (value) );
					return value;
				}
				
				
				case 1503128644:
				{
					this._gameTableRingsMissionFormatter = ((global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter) (value) );
					return value;
				}
				
				
				case 1378451425:
				{
					this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
					return value;
				}
				
				
				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}
				
				
				case 1561675141:
				{
					// Besides the public field itself, this is the only path in the class that
					// sets promotionPresenter.
					this.promotionPresenter = ((global::heat.rings.gametablemission.promotion.IPromotionPresenter) (value) );
					return value;
				}
				
				
				case 747825681:
				{
					this.moveViewToUsual = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1868437988:
				{
					this.moveViewToTop = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 884979830:
				{
					this.needShowRingAchievedPopup = ((momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Dynamic read by hash key: method keys return a new Closure bound to this presenter,
		/// rootScene and the three is* keys run their getters on each read, and field keys return
		/// the stored value. Unknown keys go to the base class.
		/// </summary>
		public override object? __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1354055514:
				{
					return new global::haxe.lang.Closure(this, "logAction", 1354055514);
				}
				
				
				case 737833991:
				{
					return new global::haxe.lang.Closure(this, "setCurrentRing", 737833991);
				}
				
				
				case 662020238:
				{
					return new global::haxe.lang.Closure(this, "setRingsProgress", 662020238);
				}
				
				
				case 883068296:
				{
					return new global::haxe.lang.Closure(this, "showDefaultMissionCrownIcon", 883068296);
				}
				
				
				case 357271139:
				{
					return new global::haxe.lang.Closure(this, "hideDefaultMissionCrownIcon", 357271139);
				}
				
				
				case 478043369:
				{
					return new global::haxe.lang.Closure(this, "setMissionCrownsCount", 478043369);
				}
				
				
				case 1206316913:
				{
					return new global::haxe.lang.Closure(this, "setProgressBarProgress", 1206316913);
				}
				
				
				case 110470717:
				{
					return new global::haxe.lang.Closure(this, "getUpdateProgressBarAction", 110470717);
				}
				
				
				case 566446308:
				{
					return new global::haxe.lang.Closure(this, "paramEventsHandler", 566446308);
				}
				
				
				case 171851342:
				{
					return new global::haxe.lang.Closure(this, "getHideAction", 171851342);
				}
				
				
				case 1546468553:
				{
					return new global::haxe.lang.Closure(this, "getShowAction", 1546468553);
				}
				
				
				case 1554101578:
				{
					return new global::haxe.lang.Closure(this, "getMoovingCrownAction", 1554101578);
				}
				
				
				case 643713263:
				{
					return new global::haxe.lang.Closure(this, "removeCrownFromScene", 643713263);
				}
				
				
				case 1798878043:
				{
					return new global::haxe.lang.Closure(this, "addCrownToScene", 1798878043);
				}
				
				
				case 79820938:
				{
					return new global::haxe.lang.Closure(this, "calculateDisplayingCrownCountForMissionCompleted", 79820938);
				}
				
				
				case 1080564312:
				{
					return new global::haxe.lang.Closure(this, "getRewardToRingCrownsAnimation", 1080564312);
				}
				
				
				case 1363888327:
				{
					return new global::haxe.lang.Closure(this, "showMissionProgressTooltip", 1363888327);
				}
				
				
				case 1850240507:
				{
					return new global::haxe.lang.Closure(this, "showCrownRewardAnimation", 1850240507);
				}
				
				
				case 1505379591:
				{
					return new global::haxe.lang.Closure(this, "getMissionToRingCrownsAnimation", 1505379591);
				}
				
				
				case 653750276:
				{
					return new global::haxe.lang.Closure(this, "getCrownsTransferCompletedAction", 653750276);
				}
				
				
				case 1746882173:
				{
					return new global::haxe.lang.Closure(this, "setJackpotValue", 1746882173);
				}
				
				
				case 284828543:
				{
					return new global::haxe.lang.Closure(this, "getJackpotGrowingNumbersAnimationAction", 284828543);
				}
				
				
				case 621831533:
				{
					return new global::haxe.lang.Closure(this, "getUpdateJackpotAction", 621831533);
				}
				
				
				case 1127743497:
				{
					return new global::haxe.lang.Closure(this, "getHideMissionCompletionTooltipAction", 1127743497);
				}
				
				
				case 1828812497:
				{
					return new global::haxe.lang.Closure(this, "enableFullProgressButton", 1828812497);
				}
				
				
				case 633728886:
				{
					return new global::haxe.lang.Closure(this, "disableFullProgressButton", 633728886);
				}
				
				
				case 1714271518:
				{
					return new global::haxe.lang.Closure(this, "getFinishMissionCompletedAction", 1714271518);
				}
				
				
				case 1773769153:
				{
					return new global::haxe.lang.Closure(this, "getStartMissionCompletedAction", 1773769153);
				}
				
				
				case 297075265:
				{
					return new global::haxe.lang.Closure(this, "trackUserSkippedMissionCompletedAnimationAction", 297075265);
				}
				
				
				case 1653558007:
				{
					return new global::haxe.lang.Closure(this, "getStartMissionCompletedActionWithSkippingSupport", 1653558007);
				}
				
				
				case 860595588:
				{
					return new global::haxe.lang.Closure(this, "showRingAchievedAnimation", 860595588);
				}
				
				
				case 397505170:
				{
					return new global::haxe.lang.Closure(this, "finishMissionCompletedAnimation", 397505170);
				}
				
				
				case 1440217941:
				{
					return new global::haxe.lang.Closure(this, "startMissionCompletedAnimationWithSkippingSupport", 1440217941);
				}
				
				
				case 751875747:
				{
					return new global::haxe.lang.Closure(this, "startMissionCompletedAnimation", 751875747);
				}
				
				
				case 1024052426:
				{
					return new global::haxe.lang.Closure(this, "playAction", 1024052426);
				}
				
				
				case 1696342523:
				{
					return new global::haxe.lang.Closure(this, "hideFullProgressTooltipAction", 1696342523);
				}
				
				
				case 1418172517:
				{
					return new global::haxe.lang.Closure(this, "hideFullProgressTooltip", 1418172517);
				}
				
				
				case 1797085011:
				{
					return new global::haxe.lang.Closure(this, "cancellCurrentAutoFullProgressTooltipHide", 1797085011);
				}
				
				
				case 1302264928:
				{
					return new global::haxe.lang.Closure(this, "showFullProgressTooltipAction", 1302264928);
				}
				
				
				case 2044480207:
				{
					return new global::haxe.lang.Closure(this, "btnProgressClickEventHandler", 2044480207);
				}
				
				
				case 189537639:
				{
					return new global::haxe.lang.Closure(this, "getBoosterDeactivationAction", 189537639);
				}
				
				
				case 1995137382:
				{
					return new global::haxe.lang.Closure(this, "getBoosterActivationAction", 1995137382);
				}
				
				
				case 1968581050:
				{
					return new global::haxe.lang.Closure(this, "getUpdatePromotionAction", 1968581050);
				}
				
				
				case 369746591:
				{
					return new global::haxe.lang.Closure(this, "updateAction", 369746591);
				}
				
				
				case 1163741308:
				{
					return new global::haxe.lang.Closure(this, "deactivateBooster", 1163741308);
				}
				
				
				case 136251101:
				{
					return new global::haxe.lang.Closure(this, "activateBooster", 136251101);
				}
				
				
				case 1742268682:
				{
					return new global::haxe.lang.Closure(this, "showFullProgressTooltip", 1742268682);
				}
				
				
				case 1031968995:
				{
					return new global::haxe.lang.Closure(this, "outsideClick", 1031968995);
				}
				
				
				case 1158558914:
				{
					return new global::haxe.lang.Closure(this, "hide", 1158558914);
				}
				
				
				case 1280496893:
				{
					return new global::haxe.lang.Closure(this, "show", 1280496893);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1086338804:
				{
					return new global::haxe.lang.Closure(this, "getLastProgressBarPointsValue", 1086338804);
				}
				
				
				case 741222964:
				{
					return new global::haxe.lang.Closure(this, "initializeSounds", 741222964);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				case 1928836001:
				{
					return new global::haxe.lang.Closure(this, "get_rootScene", 1928836001);
				}
				
				
				case 831774666:
				{
					// rootScene is computed, not stored: each read casts view again.
					return this.get_rootScene();
				}
				
				
				case 1313813093:
				{
					return this.view;
				}
				
				
				case 299716905:
				{
					return new global::haxe.lang.Closure(this, "get_isMissionProgressGrowing", 299716905);
				}
				
				
				case 1351170848:
				{
					// Each of these reads scans the state machine again.
					return this.get_isMissionProgressGrowing();
				}
				
				
				case 980342334:
				{
					return new global::haxe.lang.Closure(this, "get_isFullProgressTooltipVisible", 980342334);
				}
				
				
				case 1069320117:
				{
					return this.get_isFullProgressTooltipVisible();
				}
				
				
				case 1386740341:
				{
					return new global::haxe.lang.Closure(this, "get_isMissionProgressTooltipVisible", 1386740341);
				}
				
				
				case 686247262:
				{
					return this.get_isMissionProgressTooltipVisible();
				}
				
				
				case 931441079:
				{
					return this._boosterDectivationFinished;
				}
				
				
				case 505971289:
				{
					return this._boosterActivationFinished;
				}
				
				
				case 2051822675:
				{
					return this._jackpotGrowingCompleted;
				}
				
				
				case 1516026381:
				{
					return this._ringAchievedTooltipClosed;
				}
				
				
				case 78114178:
				{
					return this._playSoundAnnouncerSound;
				}
				
				
				case 933248724:
				{
					return this._fullProgressTooltipClosed;
				}
				
				
				case 1256388561:
				{
					return this._fullProgressTooltipOpened;
				}
				
				
				case 644487686:
				{
					return this._missionCompletionTooltipClosed;
				}
				
				
				case 412046605:
				{
					return this._missionCompletionAnimationFinished;
				}
				
				
				case 1181386234:
				{
					return this._timeForCrownsFly;
				}
				
				
				case 640049617:
				{
					return this._panelClosed;
				}
				
				
				case 963189454:
				{
					return this._panelOpened;
				}
				
				
				case 352674435:
				{
					return this._missionCrownIcon;
				}
				
				
				case 2142290945:
				{
					return this._lastTimerValue;
				}
				
				
				case 468280505:
				{
					return this._disposeToken;
				}
				
				
				case 884271504:
				{
					return this._lastJackpotValue;
				}
				
				
				case 1889651165:
				{
					// Converted with toDynamic, so an unset value keeps its own form rather than
					// turning into 0.
					return this._lastProgressBarPointsValue.toDynamic();
				}
				
				
				case 1575125062:
				{
					return this._currentProgressAutoCloseCancellaction;
				}
				
				
				case 115665134:
				{
					return this._slotViewShiftSyncModel;
				}
				
				
				case 937962609:
				{
					return this._analyticsTracker;
				}
				
				
				case 981893785:
				{
					return this._ringPresenter;
				}
				
				
				case 1253658690:
				{
					return this._timerPresenter;
				}
				
				
				case 1705427729:
				{
					return this._genericSoundPresenter;
				}
				
				
				case 547732067:
				{
					return this._sounds;
				}
				
				
				case 1049368947:
				{
					return this._eventFilter;
				}
				
				
				case 23588735:
				{
					return this._actionsPlayer;
				}
				
				
				case 1741604112:
				{
					return this._missionProgressFormatter;
				}
				
				
				case 1422888425:
				{
					return this._addPointAnimationStrategy;
				}
				
				
				case 1503128644:
				{
					return this._gameTableRingsMissionFormatter;
				}
				
				
				case 1378451425:
				{
					return this._presenterFactory;
				}
				
				
				case 785484951:
				{
					return this._uiFactory;
				}
				
				
				case 1561675141:
				{
					return this.promotionPresenter;
				}
				
				
				case 747825681:
				{
					return this.moveViewToUsual;
				}
				
				
				case 1868437988:
				{
					return this.moveViewToTop;
				}
				
				
				case 884979830:
				{
					return this.needShowRingAchievedPopup;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		#nullable disable
		
		
		#nullable enable
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1313813093:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.view) ))) );
				}
				
				
				case 2142290945:
				{
					return this._lastTimerValue;
				}
				
				
				case 884271504:
				{
					return ((double) (this._lastJackpotValue) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Dynamic call by hash key: each case converts dynargs by position, with Runtime.toInt or
		/// toString for primitives and casts for objects, then calls the method. Methods with
		/// results return them; void methods break out of the switch and return null at the end.
		/// </summary>
		public override object? __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1354055514:
				{
					return this.logAction(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
				}
				
				
				case 737833991:
				{
					this.setCurrentRing(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 662020238:
				{
					this.setRingsProgress(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 883068296:
				{
					this.showDefaultMissionCrownIcon();
					break;
				}
				
				
				case 357271139:
				{
					this.hideDefaultMissionCrownIcon();
					break;
				}
				
				
				case 478043369:
				{
					this.setMissionCrownsCount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1206316913:
				{
					this.setProgressBarProgress(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 110470717:
				{
					return this.getUpdateProgressBarAction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 566446308:
				{
					this.paramEventsHandler(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 171851342:
				{
					return this.getHideAction();
				}
				
				
				case 1546468553:
				{
					return this.getShowAction();
				}
				
				
				case 1554101578:
				{
					return this.getMoovingCrownAction(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ), ((global::Evtero.Scene.V3.AbstractNode) (dynargs[1]) ));
				}
				
				
				case 643713263:
				{
					this.removeCrownFromScene(((global::heat.views.ext.rings.gameTableMission.SceneCrownView) (dynargs[0]) ));
					break;
				}
				
				
				case 1798878043:
				{
					this.addCrownToScene(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
					break;
				}
				
				
				case 79820938:
				{
					return this.calculateDisplayingCrownCountForMissionCompleted(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				
				
				case 1080564312:
				{
					return this.getRewardToRingCrownsAnimation(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), ((global::Evtero.Scene.V3.ContainerNode) (dynargs[4]) ), ((global::Evtero.Scene.V3.BitmapTextNode) (dynargs[5]) ));
				}
				
				
				case 1363888327:
				{
					return this.showMissionProgressTooltip(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1850240507:
				{
					return this.showCrownRewardAnimation(((global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[4]) ));
				}
				
				
				case 1505379591:
				{
					return this.getMissionToRingCrownsAnimation(((global::heat.rings.dto.MissionDto) (dynargs[0]) ), ((global::heat.rings.dto.RingDto) (dynargs[1]) ));
				}
				
				
				case 653750276:
				{
					return this.getCrownsTransferCompletedAction();
				}
				
				
				case 1746882173:
				{
					this.setJackpotValue(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 284828543:
				{
					return this.getJackpotGrowingNumbersAnimationAction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 621831533:
				{
					return this.getUpdateJackpotAction(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1127743497:
				{
					return this.getHideMissionCompletionTooltipAction();
				}
				
				
				case 1828812497:
				{
					this.enableFullProgressButton();
					break;
				}
				
				
				case 633728886:
				{
					this.disableFullProgressButton();
					break;
				}
				
				
				case 1714271518:
				{
					return this.getFinishMissionCompletedAction();
				}
				
				
				case 1773769153:
				{
					return this.getStartMissionCompletedAction(((global::heat.rings.dto.MissionDto) (dynargs[0]) ), ((global::heat.rings.dto.RingDto) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				
				
				case 297075265:
				{
					this.trackUserSkippedMissionCompletedAnimationAction();
					break;
				}
				
				
				case 1653558007:
				{
					return this.getStartMissionCompletedActionWithSkippingSupport(((global::heat.rings.dto.MissionDto) (dynargs[0]) ), ((global::heat.rings.dto.RingDto) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
				}
				
				
				case 860595588:
				{
					return this.showRingAchievedAnimation(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
				}
				
				
				case 397505170:
				{
					return this.finishMissionCompletedAnimation(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1440217941:
				{
					return this.startMissionCompletedAnimationWithSkippingSupport(((global::heat.rings.dto.MissionDto) (dynargs[0]) ), ((global::heat.rings.dto.RingDto) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				case 751875747:
				{
					return this.startMissionCompletedAnimation(((global::heat.rings.dto.MissionDto) (dynargs[0]) ), ((global::heat.rings.dto.RingDto) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[3]) ));
				}
				
				
				case 1024052426:
				{
					return this.playAction(((global::Evtero.Actions.AbstractAction) (dynargs[0]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[1]) ));
				}
				
				
				case 1696342523:
				{
					return this.hideFullProgressTooltipAction(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1418172517:
				{
					return this.hideFullProgressTooltip(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1797085011:
				{
					this.cancellCurrentAutoFullProgressTooltipHide();
					break;
				}
				
				
				case 1302264928:
				{
					return this.showFullProgressTooltipAction(((global::hxasync.cancellation.CancellationTokenSource) (dynargs[0]) ));
				}
				
				
				case 2044480207:
				{
					this.btnProgressClickEventHandler();
					break;
				}
				
				
				case 189537639:
				{
					return this.getBoosterDeactivationAction();
				}
				
				
				case 1995137382:
				{
					return this.getBoosterActivationAction();
				}
				
				
				case 1968581050:
				{
					return this.getUpdatePromotionAction(((global::heat.rings.dto.RingsDto) (dynargs[0]) ));
				}
				
				
				case 369746591:
				{
					return this.updateAction(((global::heat.rings.dto.RingsDto) (dynargs[0]) ), ((global::heat.rings.gametablemission.timer.ITooltipTimerModel) (dynargs[1]) ));
				}
				
				
				case 1163741308:
				{
					return this.deactivateBooster(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 136251101:
				{
					return this.activateBooster(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1742268682:
				{
					return this.showFullProgressTooltip(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1031968995:
				{
					this.outsideClick();
					break;
				}
				
				
				case 1158558914:
				{
					return this.hide(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 1280496893:
				{
					return this.show(((global::hxasync.cancellation.CancellationToken) (dynargs[0]) ));
				}
				
				
				case 117802505:
				{
					return this.update(((global::heat.rings.dto.RingsDto) (dynargs[0]) ), ((global::heat.rings.gametablemission.timer.ITooltipTimerModel) (dynargs[1]) ), ((global::hxasync.cancellation.CancellationToken) (dynargs[2]) ));
				}
				
				
				case 1086338804:
				{
					return this.getLastProgressBarPointsValue();
				}
				
				
				case 741222964:
				{
					this.initializeSounds(((global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter) (dynargs[0]) ));
					break;
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				case 1169282747:
				{
					this.initWithView(dynargs[0]);
					break;
				}
				
				
				case 1928836001:
				{
					return this.get_rootScene();
				}
				
				
				case 299716905:
				{
					return this.get_isMissionProgressGrowing();
				}
				
				
				case 980342334:
				{
					return this.get_isFullProgressTooltipVisible();
				}
				
				
				case 1386740341:
				{
					return this.get_isMissionProgressTooltipVisible();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases, which have no result to return.
			return default(object?);
		}
		#nullable disable
		
		
		#nullable enable
		/// <summary>
		/// Lists names for reflection: the computed rootScene and is* properties first, then the
		/// stored fields, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object?> baseArr) {
			baseArr.push("rootScene");
			baseArr.push("view");
			baseArr.push("isMissionProgressGrowing");
			baseArr.push("isFullProgressTooltipVisible");
			baseArr.push("isMissionProgressTooltipVisible");
			baseArr.push("_boosterDectivationFinished");
			baseArr.push("_boosterActivationFinished");
			baseArr.push("_jackpotGrowingCompleted");
			baseArr.push("_ringAchievedTooltipClosed");
			baseArr.push("_playSoundAnnouncerSound");
			baseArr.push("_fullProgressTooltipClosed");
			baseArr.push("_fullProgressTooltipOpened");
			baseArr.push("_missionCompletionTooltipClosed");
			baseArr.push("_missionCompletionAnimationFinished");
			baseArr.push("_timeForCrownsFly");
			baseArr.push("_panelClosed");
			baseArr.push("_panelOpened");
			baseArr.push("_missionCrownIcon");
			baseArr.push("_lastTimerValue");
			baseArr.push("_disposeToken");
			baseArr.push("_lastJackpotValue");
			baseArr.push("_lastProgressBarPointsValue");
			baseArr.push("_currentProgressAutoCloseCancellaction");
			baseArr.push("_slotViewShiftSyncModel");
			baseArr.push("_analyticsTracker");
			baseArr.push("_ringPresenter");
			baseArr.push("_timerPresenter");
			baseArr.push("_genericSoundPresenter");
			baseArr.push("_sounds");
			baseArr.push("_eventFilter");
			baseArr.push("_actionsPlayer");
			baseArr.push("_missionProgressFormatter");
			baseArr.push("_addPointAnimationStrategy");
			baseArr.push("_gameTableRingsMissionFormatter");
			baseArr.push("_presenterFactory");
			baseArr.push("_uiFactory");
			baseArr.push("promotionPresenter");
			baseArr.push("moveViewToUsual");
			baseArr.push("moveViewToTop");
			baseArr.push("needShowRingAchievedPopup");
			{
				base.__hx_getFields(baseArr);
			}
		}
		#nullable disable
		
		
		/// <summary>
		/// Created in the static constructor; paramEventsHandler logs each event through it.
		/// </summary>
		public static global::xlog.Logger _log;
		
		/// <summary>
		/// The time interval between crowns are flying.
		/// </summary>
		public static int INTERVAL_BETWEEN_CROWNS;
		
		/// <summary>
		/// The time during which the crown flies from point A to point B.
		/// </summary>
		public static int CROWN_FLY_ANIMATION_DURAION;
		
		public static int AUTOCLOSE_PROGRESS_TOOLTIP_TIMEOUT;
		
		public static int ADDED_ONE_CROWN_ANIMATION_DURATION;
		
		public static int MISSION_PROGRESS_BAR_FILLING_DELAY;
		
		public static int ENSURE_SOUND_FINISHED_PLAYING_DELAY;
		
		public static int JACKPOT_UPDATE_DELAY;
		
		/// <summary>
		/// Emitted when the view sends showRingUnlockedPopup.
		/// </summary>
		public global::momo.signals.SignalBase0 needShowRingAchievedPopup;
		
		/// <summary>
		/// Emitted at the end of the booster deactivation chain and of
		/// getFinishMissionCompletedAction.
		/// </summary>
		public global::momo.signals.SignalBase0 moveViewToUsual;
		
		/// <summary>
		/// Emitted at the start of the booster deactivation, mission completion, ring achieved,
		/// crown reward and progress tooltip chains.
		/// </summary>
		public global::momo.signals.SignalBase0 moveViewToTop;
		
		/// <summary>
		/// Optional; when null, the update chain uses an EmptyAction and Dispose skips it.
		/// </summary>
		public global::heat.rings.gametablemission.promotion.IPromotionPresenter promotionPresenter;
		
		/// <summary>
		/// Builds the static mission crown icon in initWithView.
		/// </summary>
		public global::britevex.shared.UIFactory _uiFactory;
		
		/// <summary>
		/// Creates one crown presenter per flying crown in both crown-flight chains.
		/// </summary>
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Formats ring points for the ring texts and the ring jackpot for both prize texts.
		/// </summary>
		public global::heat.rings.gametablemission.formatting.IGameTableRingsMissionFormatter _gameTableRingsMissionFormatter;
		
		/// <summary>
		/// Splits the crown count into per-crown point amounts; the length of its sequence sets how
		/// many crowns fly.
		/// </summary>
		public global::heat.rings.gametablemission.pointsanimation.IAddPointsAnimationStrategy _addPointAnimationStrategy;
		
		/// <summary>
		/// Provides the closed-panel and open-panel progress texts for setProgressBarProgress.
		/// </summary>
		public global::heat.rings.gametablemission.formatting.IRingsMissionProgressFormatter _missionProgressFormatter;
		
		/// <summary>
		/// Created in initWithView and cleared in Dispose; every play goes through it.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionsPlayer;
		
		/// <summary>
		/// Created in the constructor and attached to the gameTableMission node between
		/// initWithView and Dispose.
		/// </summary>
		public global::momo.system.ParamEventFilter _eventFilter;
		
		/// <summary>
		/// Null until initializeSounds; the jackpot chain and sound events call into it.
		/// </summary>
		public global::heat.rings.gametablemission.GameTableMisisonSoundsPresenter _sounds;
		
		/// <summary>
		/// Taken from the "TABLE" generic sound; serves the root scene's button sounds.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _genericSoundPresenter;
		
		/// <summary>
		/// Shares this presenter's view and sounds; initialized and disposed along with it.
		/// </summary>
		public global::heat.rings.gametablemission.timer.GameTableRingsMissionTimerPresenter _timerPresenter;
		
		/// <summary>
		/// Shares the view; setCurrentRing forwards to it, and Dispose disposes it.
		/// </summary>
		public global::heat.rings.gametablemission.ring.GameTableRingsMissionRingPresenter _ringPresenter;
		
		/// <summary>
		/// Receives the progress-bar click and skip analytics events.
		/// </summary>
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		/// <summary>
		/// Holds the moveGameTableMission node between initWithView and Dispose.
		/// </summary>
		public global::lorvinor.gametable.slotMachine.models.ISlotMachineShiftSyncronizationModel _slotViewShiftSyncModel;
		
		/// <summary>
		/// Used to interrupt the timer autoclosing a tooltip with full progress.
		/// </summary>
		public global::hxasync.cancellation.CancellationTokenSource _currentProgressAutoCloseCancellaction;
		
		/// <summary>
		/// Empty until setProgressBarProgress runs for the first time.
		/// </summary>
		public global::haxe.lang.Null<int> _lastProgressBarPointsValue;
		
		/// <summary>
		/// Last value written by setJackpotValue; 0 before that.
		/// </summary>
		public int _lastJackpotValue;
		
		/// <summary>
		/// Cancelled in Dispose; carried by the button and outside-click plays.
		/// </summary>
		public global::hxasync.cancellation.CancellationTokenSource _disposeToken;
		
		public double _lastTimerValue;
		
		/// <summary>
		/// Static crown icon in crownMissionPlaceholder, kept apart from the flying crowns.
		/// </summary>
		public global::heat.views.ext.rings.gameTableMission.SceneCrownView _missionCrownIcon;
		
		/// <summary>
		/// Emitted on the view's panelOpened event.
		/// </summary>
		public momo.signals.SignalBase0 _panelOpened;
		
		/// <summary>
		/// Emitted on the view's panelClosed event.
		/// </summary>
		public momo.signals.SignalBase0 _panelClosed;
		
		/// <summary>
		/// Emitted on crownStartFlying; holds back the crown flight in the completion chain.
		/// </summary>
		public momo.signals.SignalBase0 _timeForCrownsFly;
		
		/// <summary>
		/// Emitted on missionComplitionFinished; awaited by getCrownsTransferCompletedAction.
		/// </summary>
		public momo.signals.SignalBase0 _missionCompletionAnimationFinished;
		
		/// <summary>
		/// Emitted on missionCompletionTooltipClosed; awaited by
		/// getHideMissionCompletionTooltipAction.
		/// </summary>
		public momo.signals.SignalBase0 _missionCompletionTooltipClosed;
		
		/// <summary>
		/// Emitted on missionProgressTooltipOpened; awaited by showMissionProgressTooltip.
		/// </summary>
		public momo.signals.SignalBase0 _fullProgressTooltipOpened;
		
		/// <summary>
		/// Emitted on missionProgressTooltipClosed.
		/// </summary>
		public momo.signals.SignalBase0 _fullProgressTooltipClosed;
		
		/// <summary>
		/// Emitted on sndAnnouncer; the first wait of the ring-achieved serial branch.
		/// </summary>
		public momo.signals.SignalBase0 _playSoundAnnouncerSound;
		
		/// <summary>
		/// Emitted on ringAchievedTooltipClosed; the parallel wait in showRingAchievedAnimation.
		/// </summary>
		public momo.signals.SignalBase0 _ringAchievedTooltipClosed;
		
		/// <summary>
		/// Emitted on prizeGrowingCompleted; awaited by getUpdateJackpotAction.
		/// </summary>
		public momo.signals.SignalBase0 _jackpotGrowingCompleted;
		
		/// <summary>
		/// Emitted on BoosterActivationFinished; awaited by the activation chain.
		/// </summary>
		public momo.signals.SignalBase0 _boosterActivationFinished;
		
		/// <summary>
		/// Emitted on BoosterDeactivationFinished; awaited by the deactivation chain.
		/// </summary>
		public momo.signals.SignalBase0 _boosterDectivationFinished;
		
		/// <summary>
		/// Untyped view set in initWithView; every node is looked up by field name through
		/// Runtime.getField, so a missing or renamed view field fails only at run time.
		/// </summary>
		public object view;
	}
}
