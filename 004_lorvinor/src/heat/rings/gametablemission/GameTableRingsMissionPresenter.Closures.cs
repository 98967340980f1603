/*
 * Supplies the function objects that the mission presenter uses to build its animation and tooltip
 * action sequences. Each class keeps the presenter (`_gthis`) and the values it needs in public
 * fields, and it runs when one of its `__hx_invoke*` entry points is called. The predicate classes
 * test the current FSM state id. The lazy builders read presenter state only when they run, and
 * they return either an `EmptyAction` or a sequence. The interpolation chains turn a dynamic lerp
 * function into the `Func`/`Action` delegates that `InterpolateIntervalAction<int>` takes. The
 * show and hide tooltip steps share `_currentProgressAutoCloseCancellaction`: the show step stores
 * a source there, and the hide step cancels whatever is pending.
 */
using System;
using System.Collections.Generic;
using Evtero.Actions;
using momo.ext.actions;
using Evtero.Actions.Interval;
using Evtero.Scene.V3;
using Evtero.Fsm;
using heat.rings.dto;
using heat.rings.gametablemission.timer;
using hxasync;
using hxasync.cancellation;
namespace heat.rings.gametablemission
{
	/// <summary>
	/// Predicate over an FSM state that reports whether the mission progress tooltip counts as
	/// visible; it takes one argument and returns a boxed bool.
	/// </summary>
	public class GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Shared instance slot; the class keeps no per-call state, so a single instance can serve
		/// every caller that checks this slot before creating one.
		/// </summary>
		public static global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun __hx_current;
		public GameTableRingsMissionPresenter_get_isMissionProgressTooltipVisible_123__Fun() : base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Each argument arrives as a double/object pair. When the object slot holds
			// `Runtime.undefined`, the value is read from the double slot; otherwise the object
			// slot is cast. A reference type such as `AbstractState` comes in the object slot.
			global::Evtero.Fsm.AbstractState state = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Fsm.AbstractState) (((object) (__fn_float1) )) )) : (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) );
			// Two ids count as visible. For example, `"mission_progress_static"` returns true
			// without a second check, `"mission_progress_show"` returns true from the nested
			// comparison, and any other id returns false.
			if (! (string.Equals(state.Id, "mission_progress_static")) ) {
				return string.Equals(state.Id, "mission_progress_show");
			}
			else {
				return true;
			}
		}
		
	}
	
	
	/// <summary>
	/// Predicate that is true only while the FSM state id is exactly the full-progress tooltip
	/// "show" id.
	/// </summary>
	public class GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun : global::haxe.lang.Function
	{
		public static global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun __hx_current;
		public GameTableRingsMissionPresenter_get_isFullProgressTooltipVisible_128__Fun() : base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Fsm.AbstractState state = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Fsm.AbstractState) (((object) (__fn_float1) )) )) : (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) );
			// Exact ordinal match, so an id such as `"mission_progress_show"` returns false here
			// even though the mission tooltip predicate accepts it.
			return string.Equals(state.Id, "mission_progress_tooltip_show");
		}
		
	}
	
	
	/// <summary>
	/// Predicate that is true only while the FSM state id equals the mission-progress "growing" id;
	/// the progress bar builder uses this to pick animated over instant updates.
	/// </summary>
	public class GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun : global::haxe.lang.Function
	{
		public static global::heat.rings.gametablemission.GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun __hx_current;
		public GameTableRingsMissionPresenter_get_isMissionProgressGrowing_133__Fun() : base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Fsm.AbstractState state = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Fsm.AbstractState) (((object) (__fn_float1) )) )) : (((global::Evtero.Fsm.AbstractState) (__fn_dyn1) )) );
			return string.Equals(state.Id, "mission_progress_growing");
		}
		
	}
	
	
	/// <summary>
	/// Continuation that runs after the auto-close delay. It ignores the finished task's result,
	/// builds the hide action and plays it, returning whatever `playAction` returns.
	/// </summary>
	public class GameTableRingsMissionPresenter_showFullProgressTooltip_231__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_showFullProgressTooltip_231__Fun(global::hxasync.cancellation.CancellationToken cancellatioToken, global::hxasync.cancellation.CancellationTokenSource autoCloaseTooltipCancellation, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(1, 0)
		{
			this.cancellatioToken = cancellatioToken;
			this.autoCloaseTooltipCancellation = autoCloaseTooltipCancellation;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Token passed to `playAction`; it governs playing the hide action, which is separate from
		/// the auto-close source below.
		/// </summary>
		public global::hxasync.cancellation.CancellationToken cancellatioToken;
		
		/// <summary>
		/// Source whose token is read only when this continuation runs, so a cancellation requested
		/// during the delay is already visible when the hide action is built.
		/// </summary>
		public global::hxasync.cancellation.CancellationTokenSource autoCloaseTooltipCancellation;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<Unit> _ = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<Unit>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<Unit>) (__fn_dyn1) )) );
			// The token is taken at call time, not at construction time. A hide that has already
			// cancelled this source is therefore seen by the cancellation check in the lazy hide
			// builder.
			global::hxasync.cancellation.CancellationToken cancellationToken = this.autoCloaseTooltipCancellation.get_token();
			global::Evtero.Actions.AbstractAction hideAction = this._gthis.hideFullProgressTooltipAction(cancellationToken);
			return this._gthis.playAction(hideAction, this.cancellatioToken);
		}
		
	}
	
	
	/// <summary>
	/// Stateless step that ignores its task argument and returns a delay task of
	/// `AUTOCLOSE_PROGRESS_TOOLTIP_TIMEOUT`.
	/// </summary>
	public class GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun : global::haxe.lang.Function
	{
		public static global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun __hx_current;
		public GameTableRingsMissionPresenter_showFullProgressTooltip_230__Fun() : base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<Unit> _ = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<Unit>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<Unit>) (__fn_dyn1) )) );
			// The delay gets a default token, so it always runs its full length. Stopping the
			// auto-close depends on the token that the continuation checks afterwards.
			return global::hxasync.Task<object>.delay(global::heat.rings.gametablemission.GameTableRingsMissionPresenter.AUTOCLOSE_PROGRESS_TOOLTIP_TIMEOUT, default(global::hxasync.cancellation.CancellationToken));
		}
		
	}
	
	
	/// <summary>
	/// Zero-argument step that copies a mission's and a ring's values into the presenter in one go,
	/// with no animation.
	/// </summary>
	public class GameTableRingsMissionPresenter_updateAction_247__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_updateAction_247__Fun(global::heat.rings.gametablemission.timer.ITooltipTimerModel timerModel, global::heat.rings.dto.RingDto progressingRing, global::heat.rings.dto.MissionDto mission, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.timerModel = timerModel;
			this.progressingRing = progressingRing;
			this.mission = mission;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Timer model handed to the timer presenter before it decides whether to show the timer.
		/// </summary>
		public global::heat.rings.gametablemission.timer.ITooltipTimerModel timerModel;
		
		public global::heat.rings.dto.RingDto progressingRing;
		
		public global::heat.rings.dto.MissionDto mission;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// The crowns count comes from the mission's `ringPointsPrize`; the jackpot, progress
			// and current ring come from the ring DTO.
			this._gthis.setMissionCrownsCount(this.mission.ringPointsPrize);
			this._gthis.setJackpotValue(this.progressingRing.chipsPrize);
			this._gthis.showDefaultMissionCrownIcon();
			this._gthis.setRingsProgress(this.progressingRing.currentPoints, this.progressingRing.targetPoints);
			this._gthis.setCurrentRing(this.progressingRing.id);
			// The model must be updated before `showTimerIfNeeded`, so that the show decision uses
			// the new model rather than the previous one.
			this._gthis._timerPresenter.updateModel(this.timerModel);
			this._gthis._timerPresenter.showTimerIfNeeded();
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Immediate part of showing the full-progress tooltip. It raises the view, asks the view to
	/// show the tooltip, and records the auto-hide source.
	/// </summary>
	public class GameTableRingsMissionPresenter_showFullProgressTooltipAction_301__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_showFullProgressTooltipAction_301__Fun(global::hxasync.cancellation.CancellationTokenSource cancellAutoHideCancellactionSource, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.cancellAutoHideCancellactionSource = cancellAutoHideCancellactionSource;
			this._gthis = _gthis;
		}
		
		
		public global::hxasync.cancellation.CancellationTokenSource cancellAutoHideCancellactionSource;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		/// <summary>
		/// `moveViewToTop` is emitted before the view's show call. The hide sequence emits
		/// `moveViewToUsual` only after the closed signal fires, which undoes this.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			this._gthis.moveViewToTop.emit();
			global::haxe.lang.Runtime.callField(this._gthis.view, "gameTableMission_MissionProgressTooltipShow", 688663638, null);
			// Stores the source as the presenter's pending auto-close. The hide step calls
			// `cancellCurrentAutoFullProgressTooltipHide`, which works with this shared field.
			this._gthis._currentProgressAutoCloseCancellaction = this.cancellAutoHideCancellactionSource;
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Lazy builder for the show sequence. It decides at run time, not when the surrounding
	/// sequence was assembled.
	/// </summary>
	public class GameTableRingsMissionPresenter_showFullProgressTooltipAction_298__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_showFullProgressTooltipAction_298__Fun(global::hxasync.cancellation.CancellationTokenSource cancellAutoHideCancellactionSource, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.cancellAutoHideCancellactionSource = cancellAutoHideCancellactionSource;
			this._gthis = _gthis;
		}
		
		
		public global::hxasync.cancellation.CancellationTokenSource cancellAutoHideCancellactionSource;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// If the tooltip is already visible, an `EmptyAction` is returned. In that case the
			// view is not asked to show it again, and the auto-hide source is not stored.
			if (! (this._gthis.get_isFullProgressTooltipVisible()) ) {
				global::Evtero.Actions.FuncAction showAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_showFullProgressTooltipAction_301__Fun(this.cancellAutoHideCancellactionSource, this._gthis));
				object timeoutSignal = default(object);
				// Binds `addOnce` on `_fullProgressTooltipOpened` as a closure. The wait step can
				// then subscribe a one-shot listener to that signal.
				global::haxe.lang.Function closure = new global::haxe.lang.Closure(((object) (this._gthis._fullProgressTooltipOpened) ), "addOnce", 99598402);
				// The wait action receives a dynamic object whose only field holds that bound
				// `addOnce` closure, not the signal itself.
				timeoutSignal = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{closure}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction waitAction = new global::momo.ext.actions.WaitAction(timeoutSignal);
				// Show first, then wait. The sequence finishes only after the opened signal fires
				// once, so anything queued after it runs with the tooltip fully open.
				return new global::Evtero.Actions.Sequence(new global::Evtero.Actions.AbstractAction[]{((global::Evtero.Actions.AbstractAction) (showAction) ), ((global::Evtero.Actions.AbstractAction) (waitAction) )});
			}
			else {
				return new global::momo.ext.actions.EmptyAction();
			}
		}
		
	}
	
	
	/// <summary>
	/// Immediate part of hiding the full-progress tooltip. It asks the view to hide the tooltip and
	/// then cancels any pending auto-close.
	/// </summary>
	public class GameTableRingsMissionPresenter_hideFullProgressTooltipAction_328__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_hideFullProgressTooltipAction_328__Fun(global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			global::haxe.lang.Runtime.callField(this._gthis.view, "gameTableMission_MissionProgressTooltipHide", 566725659, null);
			// Cancelling after the view call means that a manual hide also stops the timed
			// auto-hide. This keeps the auto-hide from later running a second hide.
			this._gthis.cancellCurrentAutoFullProgressTooltipHide();
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Lazy hide builder, gated both on the tooltip's visibility and on a cancellation token
	/// checked at run time.
	/// </summary>
	public class GameTableRingsMissionPresenter_hideFullProgressTooltipAction_324__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_hideFullProgressTooltipAction_324__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// The token may be the default value, which the check below treats as "not cancelled".
		/// </summary>
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// The default-token test short-circuits, so `get_isCancellationRequested` is read only
			// on a real token.
			bool cancellationRequested = this.cancellationToken != default(global::hxasync.cancellation.CancellationToken) && this.cancellationToken.get_isCancellationRequested();
			// Both conditions must hold. For example, if the tooltip was already closed by hand,
			// or the auto-close source was cancelled during the delay, this yields an
			// `EmptyAction` and nothing is hidden twice.
			if (this._gthis.get_isFullProgressTooltipVisible() && !cancellationRequested) {
				global::Evtero.Actions.FuncAction hideAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_hideFullProgressTooltipAction_328__Fun(this._gthis));
				// Debug log step. It takes a message naming the awaited signal and a
				// caller-position record built from the method, class and file name strings.
				global::Evtero.Actions.AbstractAction logAction = this._gthis.logAction("waiting for " + "_fullProgressTooltipClosed", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideFullProgressTooltipAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{332}));
				object timeoutSignal = default(object);
				// Same one-shot subscription pattern as the show side, but bound to
				// `_fullProgressTooltipClosed`.
				global::haxe.lang.Function closure = new global::haxe.lang.Closure(((object) (this._gthis._fullProgressTooltipClosed) ), "addOnce", 99598402);
				timeoutSignal = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{closure}, new int[]{}, new double[]{});
				global::momo.ext.actions.WaitAction closedSignalAction = new global::momo.ext.actions.WaitAction(timeoutSignal);
				global::Evtero.Actions.AbstractAction logAction2 = this._gthis.logAction("_fullProgressTooltipClosed" + " completed", new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideFullProgressTooltipAction", "heat.rings.gametablemission.GameTableRingsMissionPresenter", "GameTableRingsMissionPresenter.hx"}, new int[]{1981972957}, new double[]{334}));
				// Wraps `moveViewToUsual.emit` as a step, which restores the view order that the
				// show step raised with `moveViewToTop`.
				global::Evtero.Actions.FuncAction revertViewAction = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this._gthis.moveViewToUsual) ), "emit", 1125490259));
				// Order matters. Hide, log, wait for the closed signal, log, then revert the view,
				// so the view moves back only once the tooltip has actually finished closing.
				return new global::Evtero.Actions.Sequence(new global::Evtero.Actions.AbstractAction[]{((global::Evtero.Actions.AbstractAction) (hideAction) ), ((global::Evtero.Actions.AbstractAction) (logAction) ), ((global::Evtero.Actions.AbstractAction) (closedSignalAction) ), ((global::Evtero.Actions.AbstractAction) (logAction2) ), ((global::Evtero.Actions.AbstractAction) (revertViewAction) )});
			}
			else {
				return new global::momo.ext.actions.EmptyAction();
			}
		}
		
	}
	
	
	/// <summary>
	/// Step that plays the ring-achieved announcer sound for the captured ring id.
	/// </summary>
	public class GameTableRingsMissionPresenter_showRingAchievedAnimation_366__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_showRingAchievedAnimation_366__Fun(int ringId, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.ringId = ringId;
			this._gthis = _gthis;
		}
		
		
		public int ringId;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			this._gthis._sounds.playRingAchievedAnnouncerSound(this.ringId);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// One-shot click handler. It runs the listener and then removes itself from the button's
	/// `Clicked` event.
	/// </summary>
	public class GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun_0 : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun_0(global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0)
		{
			this.this3 = this3;
			this.listener = listener;
			this.action = action;
		}
		
		
		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3;
		
		public global::haxe.lang.Function listener;
		
		/// <summary>
		/// One-element array that lets the delegate refer to itself. The array is filled only after
		/// the delegate is created, so the handler can find the exact instance to unsubscribe.
		/// </summary>
		public global::System.Action[] action;
		
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return default(object);
		}
		
		
		/// <summary>
		/// The listener runs before the unsubscribe. If the listener throws, the unsubscribe is not
		/// reached and the handler stays attached.
		/// </summary>
		public   void Delegate()
		{
			this.listener.__hx_invoke0_o();
			// Removal uses `action[0]`, the same delegate instance that was added. A new delegate
			// over the same method would come from a different target object and would not be
			// removed.
			this.this3.Clicked -= this.action[0];
		}
		
	}
	
	
	/// <summary>
	/// Takes a listener function and attaches it to the captured button as a handler that runs on
	/// the next click only.
	/// </summary>
	public class GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun(global::Evtero.Scene.V3.Widgets.AbstractButtonNode self) : base(1, 0)
		{
			this.self = self;
		}
		
		
		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The listener arrives in the object slot of the argument pair, following the same
			// undefined-or-double rule as the other entry points.
			global::haxe.lang.Function listener = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::haxe.lang.Function) (((object) (__fn_float1) )) )) : (((global::haxe.lang.Function) (__fn_dyn1) )) );
			{
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3 = this.self;
				// The array is created empty so the handler object can be given it before its own
				// delegate exists; `action[0]` is filled on the next line.
				global::System.Action[] action = new global::System.Action[1];
				action[0] = new global::System.Action(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_377__Fun_0(this3, listener, action).Delegate);
				// Subscribes the one-shot delegate. Each call adds an independent handler, so
				// calling this twice runs both listeners on the next click.
				this3.Clicked += action[0];
			}
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Skip handler for the mission-completed animation. It records the skip and snaps the jackpot,
	/// ring progress and mission progress bar straight to their final values.
	/// </summary>
	public class GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_379__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getStartMissionCompletedActionWithSkippingSupport_379__Fun(int ringJackpot, global::heat.rings.dto.RingDto progressingRing, global::heat.rings.dto.MissionDto mission, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.ringJackpot = ringJackpot;
			this.progressingRing = progressingRing;
			this.mission = mission;
			this._gthis = _gthis;
		}
		
		
		public int ringJackpot;
		
		public global::heat.rings.dto.RingDto progressingRing;
		
		public global::heat.rings.dto.MissionDto mission;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// Tracking comes first, then the state is set. The setters write final values directly
			// instead of running the interpolations used by the animated path.
			this._gthis.trackUserSkippedMissionCompletedAnimationAction();
			this._gthis.setJackpotValue(this.ringJackpot);
			this._gthis.setRingsProgress(this.progressingRing.currentPoints, this.progressingRing.targetPoints);
			this._gthis.setProgressBarProgress(this.mission.currentPoints, this.mission.targetPoints);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Stateless integer lerp that returns a double. It takes start, end and amount, and hands them
	/// to `MathHelper.LinearIntInterpolationDelegate`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun : global::haxe.lang.Function
	{
		public static global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun __hx_current;
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun() : base(3, 1)
		{
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			// Arguments are unpacked last to first. The amount is read as a double and narrowed to
			// float only for the call.
			double interpolationAmount = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((double) (__fn_float3) )) : (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) );
			int endValue = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int startValue = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// For example, start 100, end 200 and amount 0.25 are passed as `(100, 200, 0.25f)`;
			// this class does not change the result, it only widens it to double.
			return global::Evtero.Utils.MathHelper.LinearIntInterpolationDelegate.Invoke(startValue, endValue, ((float) (interpolationAmount) ));
		}
		
	}
	
	
	/// <summary>
	/// Adapter around a dynamic three-argument int function. It unpacks ints and a float and
	/// truncates the double result to int.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_2 : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1)
		{
			this.intFunc = intFunc;
		}
		
		
		public global::haxe.lang.Function intFunc;
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			// The amount is narrowed to float here, so the value passed on is float precision even
			// though the call slot is double.
			float interpolationAmount = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			int endValue = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int startValue = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// The ints go in the double slots with undefined object slots, which makes the callee
			// read them from the double slots.
			return ((int) (this.intFunc.__hx_invoke3_f(((double) (startValue) ), global::haxe.lang.Runtime.undefined, ((double) (endValue) ), global::haxe.lang.Runtime.undefined, ((double) (interpolationAmount) ), global::haxe.lang.Runtime.undefined) ) );
		}
		
	}
	
	
	/// <summary>
	/// Forwards one int to a wrapped function, in its double slot, and discards any return value.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_1 : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_1(global::haxe.lang.Function action) : base(1, 0)
		{
			this.action = action;
		}
		
		
		public global::haxe.lang.Function action;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			int value = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			this.action.__hx_invoke1_o(((double) (value) ), global::haxe.lang.Runtime.undefined);
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Exposes a `Delegate(int, int, float)` method so the dynamic interpolation chain can be bound
	/// as a `Func&lt;int, int, float, int&gt;`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_0 : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1)
		{
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
		public override double __hx_invoke3_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			float p3 = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			int p2 = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float2) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn2)) );
			int p1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			return this.Delegate(p1, p2, p3);
		}
		
		
		/// <summary>
		/// The result is truncated to int. A wrapped function returning 149.0 gives 149.
		/// </summary>
		public   int Delegate(int param1, int param2, float param3)
		{
			return ((int) (this.intFuncWrapper.__hx_invoke3_f(((double) (param1) ), global::haxe.lang.Runtime.undefined, ((double) (param2) ), global::haxe.lang.Runtime.undefined, ((double) (param3) ), global::haxe.lang.Runtime.undefined) ) );
		}
		
	}
	
	
	/// <summary>
	/// Exposes `Delegate(int)` so a dynamic one-argument function can be bound as an
	/// `Action&lt;int&gt;` for per-frame value updates.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0)
		{
			this.actionWrapper = actionWrapper;
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			int p1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			this.Delegate(p1);
			return default(object);
		}
		
		
		public   void Delegate(int param1)
		{
			this.actionWrapper.__hx_invoke1_o(((double) (param1) ), global::haxe.lang.Runtime.undefined);
		}
		
	}
	
	
	/// <summary>
	/// Lazy builder for the jackpot count-up. It reads the presenter's last jackpot value when it
	/// runs.
	/// </summary>
	public class GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_456__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_456__Fun(int jackpot, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.jackpot = jackpot;
			this._gthis = _gthis;
		}
		
		
		public int jackpot;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// When the target already equals `_lastJackpotValue`, there is nothing to animate, and
			// no growing sound is started.
			if (this.jackpot == this._gthis._lastJackpotValue) {
				return new global::momo.ext.actions.EmptyAction();
			}
			// Starts the growing sound as the first step of the sequence returned at the end.
			global::Evtero.Actions.FuncAction playGrowingSound = global::momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(((object) (this._gthis._sounds) ), "playRingJackpotGrowingSound", 1722270514));
			global::Evtero.Actions.Interval.InterpolateIntervalAction<int> growingNumberAction = new global::Evtero.Actions.Interval.InterpolateIntervalAction<int>();
			// The start value is read at run time, so the count-up begins from whatever jackpot
			// was last recorded by then, not from the value when the builder was created.
			int startValue = this._gthis._lastJackpotValue;
			int endValue = this.jackpot;
			global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun interpolationFunction;
			// Reuses the cached stateless lerp instance, creating and storing it only when the
			// slot is still null.
			if (global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun.__hx_current == null) {
				interpolationFunction = new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun();
				global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun.__hx_current = interpolationFunction;
			}
			else {
				interpolationFunction = global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_467__Fun.__hx_current;
			}
			// Interpolation chain: `Func` to `Fun_0.Delegate`, to `Fun_2` (int/float unpack and
			// truncation), to the cached lerp, to `MathHelper`.
			global::System.Func<int, int, float, int> f = new global::System.Func<int, int, float, int>(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_0(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_2(interpolationFunction)).Delegate);
			// Per-value chain: `Action<int>` to `Fun.Delegate`, to `Fun_1`, to a closure over the
			// presenter's `setJackpotValue`. Every interpolated value is therefore written through
			// the presenter.
			System.Action<System.Int32> action = new System.Action<System.Int32>(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getJackpotGrowingNumbersAnimationAction_463__Fun_1(new global::haxe.lang.Closure(((object) (this._gthis) ), "setJackpotValue", 1746882173))).Delegate);
			// The duration is a fixed 3000 whatever the gap. For example, going from 1000 to 5000
			// takes the same time as going from 1000 to 1100.
			global::Evtero.Actions.Interval.InterpolateIntervalAction<int> growingNumberActionParametrized = growingNumberAction.WithParameters(3000f, startValue, endValue, f, action);
			// The stop step is built with `executingOnEndFuncAction`, which wraps the sound-stop
			// call that follows the count-up.
			global::Evtero.Actions.FuncAction stopSoundAction = global::momo.ext.actions.FuncActionExt.executingOnEndFuncAction(new global::haxe.lang.Closure(((object) (this._gthis._sounds) ), "ensureRingJackpotGrowingSoundStopped", 1107601989));
			// The order is start sound, count up, stop sound.
			return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{playGrowingSound, growingNumberActionParametrized, stopSoundAction}));
		}
		
	}
	
	
	/// <summary>
	/// Binds a one-argument function to a fixed int so it can run as a zero-argument step.
	/// </summary>
	public class GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_514__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_514__Fun(global::haxe.lang.Function f, int a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		public global::haxe.lang.Function f;
		
		public int a1;
		
		public override object __hx_invoke0_o()
		{
			// The int goes in the double slot with an undefined object slot, so the callee reads
			// it from the double.
			this.f.__hx_invoke1_o(((double) (this.a1) ), global::haxe.lang.Runtime.undefined);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Binds a two-argument function to two fixed ints. Note that `a11` is passed first and `a2`
	/// second.
	/// </summary>
	public class GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_518__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_518__Fun(global::haxe.lang.Function f1, int a2, int a11) : base(0, 0)
		{
			this.f1 = f1;
			this.a2 = a2;
			this.a11 = a11;
		}
		
		
		public global::haxe.lang.Function f1;
		
		public int a2;
		
		public int a11;
		
		public override object __hx_invoke0_o()
		{
			// Argument order is `(a11, a2)`, not the field declaration order; whoever constructs
			// this must pass them to match.
			this.f1.__hx_invoke2_o(((double) (this.a11) ), global::haxe.lang.Runtime.undefined, ((double) (this.a2) ), global::haxe.lang.Runtime.undefined);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// Binds a one-argument function to a fixed crown view as a zero-argument step.
	/// </summary>
	public class GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_520__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getMissionToRingCrownsAnimation_520__Fun(global::haxe.lang.Function f2, global::heat.views.ext.rings.gameTableMission.SceneCrownView a12) : base(0, 0)
		{
			this.f2 = f2;
			this.a12 = a12;
		}
		
		
		public global::haxe.lang.Function f2;
		
		public global::heat.views.ext.rings.gameTableMission.SceneCrownView a12;
		
		public override object __hx_invoke0_o()
		{
			// The view travels in the object slot; the 0 in the double slot is ignored because the
			// object slot is not undefined.
			this.f2.__hx_invoke1_o(0, this.a12);
			return null;
		}
		
	}
	
	
	/// <summary>
	/// One-argument step that adds the given node to the captured reward container.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_572__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_572__Fun(global::Evtero.Scene.V3.ContainerNode crownRewardContainer) : base(1, 0)
		{
			this.crownRewardContainer = crownRewardContainer;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode crownRewardContainer;
		
		/// <summary>
		/// The node comes from the object slot of the pair and is added as a child.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Scene.V3.AbstractNode view = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Scene.V3.AbstractNode) (((object) (__fn_float1) )) )) : (((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) )) );
			this.crownRewardContainer.AddChild(view);
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// One-argument step that removes the given node from the captured reward container with
	/// `ComponentRemoveMode.Remove`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_575__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_575__Fun(global::Evtero.Scene.V3.ContainerNode crownRewardContainer) : base(1, 0)
		{
			this.crownRewardContainer = crownRewardContainer;
		}
		
		
		public global::Evtero.Scene.V3.ContainerNode crownRewardContainer;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::Evtero.Scene.V3.AbstractNode view = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Scene.V3.AbstractNode) (((object) (__fn_float1) )) )) : (((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) )) );
			this.crownRewardContainer.RemoveChild(view, ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) ));
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// One-argument step that writes a reward amount into the captured bitmap text node.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_578__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_578__Fun(global::Evtero.Scene.V3.BitmapTextNode crownRewardAmountTxt) : base(1, 0)
		{
			this.crownRewardAmountTxt = crownRewardAmountTxt;
		}
		
		
		public global::Evtero.Scene.V3.BitmapTextNode crownRewardAmountTxt;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			int val = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			// Positive amounts are shown as their decimal string, while zero or a negative value
			// shows the placeholder string. For example, 5 gives "5" and 0 gives the placeholder.
			string text = ((( val > 0 )) ? (Std.@string(((object) (val) ))) : ("&nbsp;"));
			((global::Evtero.Text.FormattedTextLine) (((object) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.crownRewardAmountTxt) ).FormattedTextLine) )) ).Text = text;
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Lazy move of a crown view toward the view's `crownRings` node. It is built only when the
	/// step runs, so positions reflect the layout at that moment.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_582__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_582__Fun(global::Evtero.Scene.V3.AbstractNode startView, global::Evtero.Scene.V3.AbstractNode crownView, global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0)
		{
			this.startView = startView;
			this.crownView = crownView;
			this._gthis = _gthis;
		}
		
		
		public global::Evtero.Scene.V3.AbstractNode startView;
		
		public global::Evtero.Scene.V3.AbstractNode crownView;
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke0_o()
		{
			// Repositioning needs a parent, because the target position is expressed in the
			// parent's local space. A crown without a parent keeps its current position.
			if (((object) (this.crownView.Parent) ) != null) {
				global::Evtero.Scene.V3.AbstractNode parent = this.crownView.Parent;
				// The start view's position is mapped to world space and then into the crown's
				// parent space. For example, a start view at world (300, 200) puts the crown at
				// that world point, whatever its parent's offset.
				global::Evtero.Vector2D worldPosition = this.startView.CalculateLocalToWorld(this.startView.TransformModel.Position);
				this.crownView.TransformModel.Position = parent.CalculateWorldToLocal(worldPosition);
			}
			// The target node is fetched dynamically from the view by field name and cast to
			// `ControlNode`.
			global::evtero.ext.actions.MoveToObjectV3 moveToParticipants = new global::evtero.ext.actions.MoveToObjectV3(this.crownView, ((global::Evtero.Scene.V3.ControlNode) (global::haxe.lang.Runtime.getField(this._gthis.view, "crownRings", 1702840396, true)) ));
			((global::Evtero.Actions.Interval.AbstractIntervalAction) (moveToParticipants) ).DurationInMilliseconds = global::heat.rings.gametablemission.GameTableRingsMissionPresenter.CROWN_FLY_ANIMATION_DURAION;
			moveToParticipants.InterpolateFunction = global::Evtero.Vector2D.LinearInterpolationDelegate;
			return moveToParticipants;
		}
		
	}
	
	
	/// <summary>
	/// Two-argument factory that returns a `LazyAction` wrapping the move step above, so the move's
	/// start position is computed at run time.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_581__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_581__Fun(global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(2, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public global::heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// The first argument is the crown and the second is the start view; they are unpacked
			// in reverse order but assigned by slot.
			global::Evtero.Scene.V3.AbstractNode startView = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Scene.V3.AbstractNode) (((object) (__fn_float2) )) )) : (((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn2) )) );
			global::Evtero.Scene.V3.AbstractNode crownView = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Scene.V3.AbstractNode) (((object) (__fn_float1) )) )) : (((global::Evtero.Scene.V3.AbstractNode) (__fn_dyn1) )) );
			return new global::momo.ext.actions.LazyAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_582__Fun(startView, crownView, this._gthis));
		}
		
	}
	
	
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_603__Fun : global::haxe.lang.Function
	{
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_603__Fun(global::haxe.lang.Function f, int a1) : base(0, 0)
		{
			this.f = f;
			this.a1 = a1;
		}
		
		
		public global::haxe.lang.Function f;
		
		public int a1;
		
		public override object __hx_invoke0_o()
		{
			this.f.__hx_invoke1_o(((double) (this.a1) ), global::haxe.lang.Runtime.undefined);
			return null;
		}
		
	}
	
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Binds a one-argument function to a fixed scene node as a zero-argument step.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_605__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_605__Fun(global::haxe.lang.Function f1, Evtero.Scene.V3.AbstractNode a11) : base(0, 0) {
			#line 69 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f1 = f1;
			#line 69 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a11 = a11;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 70 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The node travels in the object slot and the 0 double is ignored.
			this.f1.__hx_invoke1_o(((double) (0) ), this.a11);
			#line 70 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f1;
		
		public Evtero.Scene.V3.AbstractNode a11;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Same shape as the step above, for a second function and node pair.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_606__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_606__Fun(global::haxe.lang.Function f2, Evtero.Scene.V3.AbstractNode a12) : base(0, 0) {
			#line 71 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f2 = f2;
			#line 71 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a12 = a12;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 72 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f2.__hx_invoke1_o(((double) (0) ), this.a12);
			#line 72 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f2;
		
		public Evtero.Scene.V3.AbstractNode a12;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Binds a two-argument function to fixed ints, passing `a13` first and `a2` second.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_609__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_609__Fun(global::haxe.lang.Function f3, int a2, int a13) : base(0, 0) {
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f3 = f3;
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a2 = a2;
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a13 = a13;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The ints go in the double slots with undefined object slots, so the callee reads
			// them as numbers.
			this.f3.__hx_invoke2_o(this.a13, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
			#line 76 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f3;
		
		public int a2;
		
		public int a13;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Binds a one-argument function to a fixed crown view as a zero-argument step.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_611__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_611__Fun(global::haxe.lang.Function f4, heat.views.ext.rings.gameTableMission.SceneCrownView a14) : base(0, 0) {
			#line 78 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f4 = f4;
			#line 78 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a14 = a14;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 79 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f4.__hx_invoke1_o(((double) (0) ), this.a14);
			#line 79 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f4;
		
		public heat.views.ext.rings.gameTableMission.SceneCrownView a14;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Runs a one-argument function with the number 0 as its argument.
	/// </summary>
	public class GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_615__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getRewardToRingCrownsAnimation_615__Fun(global::haxe.lang.Function f5) : base(0, 0) {
			#line 87 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f5 = f5;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 88 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// With the object slot undefined, the callee reads its argument from the double slot,
			// which here is 0.
			this.f5.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.undefined);
			#line 88 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f5;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Lazy builder for showing the mission progress panel. It does nothing when the mission
	/// tooltip already counts as visible.
	/// </summary>
	public class GameTableRingsMissionPresenter_getShowAction_652__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getShowAction_652__Fun(heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 176 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 177 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			if (! (this._gthis.get_isMissionProgressTooltipVisible())) {
				#line 179 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				// Calls the view's dynamically fetched show function and then waits for one firing
				// of `_panelOpened`, so later steps see the panel fully open.
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "gameTableMission_MissionProgressShow", 2107611527, true)) )), new momo.ext.actions.WaitAction(((object) (new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._gthis._panelOpened, "addOnce", 99598402)}, new int[]{}, new double[]{})) ))}));
			}
			
			#line 185 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return new momo.ext.actions.EmptyAction();
		}
		
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Lazy builder for hiding the mission progress panel. It acts only when the mission tooltip
	/// counts as visible.
	/// </summary>
	public class GameTableRingsMissionPresenter_getHideAction_666__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getHideAction_666__Fun(heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 202 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 203 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			if (this._gthis.get_isMissionProgressTooltipVisible()) {
				#line 205 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				// The timer is hidden before the panel hide starts. The sequence then waits for
				// one firing of `_panelClosed`.
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._timerPresenter, "hideTimer", 1804893091)), momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "gameTableMission_MissionProgressHide", 1985673548, true)) )), new momo.ext.actions.WaitAction(((object) (new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._gthis._panelClosed, "addOnce", 99598402)}, new int[]{}, new double[]{})) ))}));
			}
			
			#line 213 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return new momo.ext.actions.EmptyAction();
		}
		
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Stateless integer lerp for the progress bar, returning the `MathHelper` result widened to
	/// double.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun : global::haxe.lang.Function {
		
		/// <summary>
		/// Shared instance, filled on first use by the `??=`-style assignment in the progress bar
		/// builder.
		/// </summary>
		public static GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun __hx_current;
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun() : base(3, 1) {
			#line 241 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			{
			}
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object from, double __fn_float2, object to, double __fn_float3, object t) {
			#line 241 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int from1 = ((from == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(from));
			int to1 = ((to == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(to));
			float t1 = ((float) (((t == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(t))) );
			return ((double) (Evtero.Utils.MathHelper.LinearIntInterpolationDelegate(from1, to1, t1)) );
		}
		
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Adapts a two-argument function to one argument by fixing the second. Each interpolated value
	/// `v` becomes `f(v, a2)`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun(global::haxe.lang.Function f, int a2) : base(1, 0) {
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f = f;
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a2 = a2;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object f1) {
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int f2 = ((f1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(f1));
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// With `a2` set to the target, an interpolated value of 40 and a target of 100 become
			// `setProgressBarProgress(40, 100)`.
			this.f.__hx_invoke2_o(f2, global::haxe.lang.Runtime.undefined, this.a2, global::haxe.lang.Runtime.undefined);
			#line 254 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f;
		
		public int a2;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Adapter that unpacks int/int/float arguments, calls the wrapped int function, and truncates
	/// its result to int before returning it as a double.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2(global::haxe.lang.Function intFunc) : base(3, 1) {
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.intFunc = intFunc;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object from, double __fn_float2, object to, double __fn_float3, object t) {
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			float t11 = ((float) (((t == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(t))) );
			int to1 = ((to == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(to));
			int from1 = ((from == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(from));
			#line 250 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return ((double) (((int) (this.intFunc.__hx_invoke3_f(from1, global::haxe.lang.Runtime.undefined, to1, global::haxe.lang.Runtime.undefined, t11, global::haxe.lang.Runtime.undefined)) )) );
		}
		
		
		public global::haxe.lang.Function intFunc;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Forwards one int value to a wrapped function in its double slot.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1(global::haxe.lang.Function action) : base(1, 0) {
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.action = action;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object t) {
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int t1 = ((t == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(t));
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.action.__hx_invoke1_o(t1, global::haxe.lang.Runtime.undefined);
			#line 251 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function action;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Exposes `Delegate(int, int, float)` so the progress bar lerp chain can be bound as a
	/// `Func&lt;int, int, float, int&gt;`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0 : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public override double __hx_invoke3_f(double __fn_float1, object param1, double __fn_float2, object param2, double __fn_float3, object param3) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			float param31 = ((float) (((param3 == global::haxe.lang.Runtime.undefined) ? __fn_float3 : global::haxe.lang.Runtime.toDouble(param3))) );
			int param21 = ((param2 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(param2));
			int param11 = ((param1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(param1));
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return ((double) (this.Delegate(param11, param21, param31)) );
		}
		
		
		public int Delegate(int param1, int param2, float param3) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return ((int) (this.intFuncWrapper.__hx_invoke3_f(param1, global::haxe.lang.Runtime.undefined, param2, global::haxe.lang.Runtime.undefined, param3, global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Exposes `Delegate(int)` so the progress bar setter chain can be bound as an
	/// `Action&lt;int&gt;`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.actionWrapper = actionWrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object param1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			int param11 = ((param1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(param1));
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.Delegate(param11);
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public void Delegate(int param1) {
			#line 248 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.actionWrapper.__hx_invoke1_o(param1, global::haxe.lang.Runtime.undefined);
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Binds a two-argument function to fixed values, calling `f1(a11, a21)`.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun(global::haxe.lang.Function f1, int a21, int a11) : base(0, 0) {
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.f1 = f1;
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a21 = a21;
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.a11 = a11;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The builder constructs this with `(setter, targetValue, currentValue)`, so `a21` is
			// the target and `a11` the current value. The call is therefore
			// `setProgressBarProgress(current, target)`.
			this.f1.__hx_invoke2_o(this.a11, global::haxe.lang.Runtime.undefined, this.a21, global::haxe.lang.Runtime.undefined);
			#line 256 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			return default(object);
		}
		
		
		public global::haxe.lang.Function f1;
		
		public int a21;
		
		public int a11;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Lazy builder for updating the mission progress bar. It chooses between no action, an
	/// animated fill, and an instant set when it runs.
	/// </summary>
	public class GameTableRingsMissionPresenter_getUpdateProgressBarAction_702__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_getUpdateProgressBarAction_702__Fun(int targetValue, int currentValue, heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis) : base(0, 0) {
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.targetValue = targetValue;
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.currentValue = currentValue;
			#line 219 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 221 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// If the new value equals the last recorded bar value, the bar is already correct and
			// nothing is played.
			if (global::haxe.lang.Runtime.eq(((object) (this.currentValue) ), this._gthis._lastProgressBarPointsValue.toDynamic())) {
				#line 223 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				return new momo.ext.actions.EmptyAction();
			}
			
			#line 228 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// The fill is animated only while a tooltip is visible or the progress state is
			// growing. Otherwise the value is set in a single step.
			if (((this._gthis.get_isMissionProgressTooltipVisible() || this._gthis.get_isFullProgressTooltipVisible()) || this._gthis.get_isMissionProgressGrowing())) {
				#line 233 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
				// The order is flare on, update sound, 500 pause, tick sound start, interpolate
				// from the last recorded value to `currentValue`, flare off, ticks stop. For
				// example, last 20, current 60 and target 100 feed 20 through 60 as
				// `setProgressBarProgress(v, 100)`. The duration comes from
				// `getUpdateProgressBarAnimationDuration` with the same three values.
				return new momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "flare_bar_FlareShow", 2096306606, true)) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "playMissionProgressUpdatingSound", 1715013540)), new Evtero.Actions.Interval.EmptyIntervalAction(((float) (500) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "startPlayingProgressBarUpdateTicks", 1244832115)), new Evtero.Actions.Interval.InterpolateIntervalAction<int>().WithParameters(((float) (global::heat.rings.gametablemission.GameTableRingsMissionAnimationHelper.getUpdateProgressBarAnimationDuration(this._gthis.getLastProgressBarPointsValue(), this.currentValue, this.targetValue)) ), this._gthis.getLastProgressBarPointsValue(), this.currentValue, new System.Func<int, int, float, int>(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_0(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_2(GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun.__hx_current = (GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun.__hx_current ?? new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_716__Fun()))).Delegate), new System.Action<int>(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun(new GameTableRingsMissionPresenter_getUpdateProgressBarAction_712__Fun_1(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_717__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, "setProgressBarProgress", 1206316913)) ), this.targetValue))).Delegate)), momo.ext.actions.FuncActionExt.funcAction(((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(this._gthis.view, "flare_bar_FlareHide", 1974368627, true)) )), momo.ext.actions.FuncActionExt.funcAction(new global::haxe.lang.Closure(this._gthis._sounds, "stopPlayingProgressBarUpdateTicks", 1077158355))}));
			}
			
			#line 245 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Instant path: one step that sets the bar directly to `(currentValue, targetValue)`.
			return momo.ext.actions.FuncActionExt.funcAction(new global::heat.rings.gametablemission.GameTableRingsMissionPresenter_getUpdateProgressBarAction_723__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, "setProgressBarProgress", 1206316913)) ), this.targetValue, this.currentValue));
		}
		
		
		public int targetValue;
		
		public int currentValue;
		
		public heat.rings.gametablemission.GameTableRingsMissionPresenter _gthis;
		
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// Step that writes the captured message to the presenter's static log at debug level, together
	/// with the captured caller-position record.
	/// </summary>
	public class GameTableRingsMissionPresenter_logAction_764__Fun : global::haxe.lang.Function {
		
		public GameTableRingsMissionPresenter_logAction_764__Fun(object pos, string message) : base(0, 0) {
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.pos = pos;
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			this.message = message;
		}
		
		
		public override object __hx_invoke0_o() {
			#line 335 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			heat.rings.gametablemission.GameTableRingsMissionPresenter._log.debug_2(default(global::haxe.lang.Null<int>), this.message, null, this.pos);
			#line 334 "src/heat/rings/gametablemission/GameTableRingsMissionPresenter.hx"
			// Returns a null action reference, so the step yields no follow-up action.
			return default(Evtero.Actions.IAction);
		}
		
		
		public object pos;
		
		public string message;
		
	}
}
