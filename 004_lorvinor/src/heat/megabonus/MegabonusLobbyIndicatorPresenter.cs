/*
 * Drives the megabonus area of a lobby SceneView. initWithView binds the view, and the show and
 * hide methods switch the bottom panel between ready, timer, mission, streak and off states. User
 * clicks and countdown expiry are reported outward through the megabonusClicked and
 * megabonusTimerFinished signals. initWithView has to run before the other instance methods,
 * because it creates the countdown timer, wheel spinner, outside-touch filter and tooltip action
 * player that they dereference; Dispose undoes those subscriptions and child nodes. Tooltip
 * visibility lives in one flag, shared by the button toggle, the outside-click hide and the
 * delayed show/hide sequence.
 */
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using System;
using System.Collections.Generic;
using haxe.lang;

namespace heat.megabonus {
    public class MegabonusLobbyIndicatorPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> {
        /// <summary>
        /// Skips all initialization: the signals stay null, the tooltip flag stays false and the
        /// services stay unset, so an instance made this way needs its fields assigned before use.
        /// </summary>
        public MegabonusLobbyIndicatorPresenter(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Constructor that receives the service, resource monitor and UI factory, and forwards
        /// them to the static initializer.
        /// </summary>
        public MegabonusLobbyIndicatorPresenter(global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::heat.megabonus.MegaBonusResourceMonitor megabonusResourceMonitor, global::britevex.shared.UIFactory uiFactory) {
            unchecked {
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::heat.megabonus.MegabonusLobbyIndicatorPresenter.__hx_ctor_heat_megabonus_MegabonusLobbyIndicatorPresenter(this, megabonusService, megabonusResourceMonitor, uiFactory);
            }
        }
        
        
        /// <summary>
        /// Creates the two outward signals immediately, so they exist before initWithView runs.
        /// Everything that needs the view is left to initWithView.
        /// </summary>
        public static void __hx_ctor_heat_megabonus_MegabonusLobbyIndicatorPresenter(global::heat.megabonus.MegabonusLobbyIndicatorPresenter __hx_this, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::heat.megabonus.MegaBonusResourceMonitor megabonusResourceMonitor, global::britevex.shared.UIFactory uiFactory) {
            unchecked {
                #line 11 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                __hx_this.megabonusTimerFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 12 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                __hx_this.megabonusClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
                #line 20 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The tooltip starts closed. switchTooltipState and hideMegabonusTooltip keep this
                // flag in step with the view's tooltip show and hide calls.
                __hx_this._isMegabonusMissionTooltipShown = false;
                #line 22 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                __hx_this._megabonusService = megabonusService;
                #line 23 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                __hx_this._megabonusResourceMonitor = megabonusResourceMonitor;
                #line 24 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                __hx_this._uiFactory = uiFactory;
            }
        }
        
        
        /// <summary>
        /// Returns this instance unchanged, whatever the type argument.
        /// </summary>
        public virtual object pf_presenters_IPresenter_cast<TView_c>() {
            #line 26 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
            return this;
        }
        
        
        /// <summary>
        /// Untyped IPresenter entry point. The cast throws InvalidCastException when view is not a
        /// SceneView, the type getViewType reports. A null view passes the cast but fails at the
        /// first member access in the typed overload.
        /// </summary>
        public virtual void initWithView(object view) {
            unchecked {
                #line 27 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (view) ));
            }
        }
        
        
        /// <summary>
        /// Wires every view-dependent piece. It must run before the show and hide methods, the
        /// tooltip methods and Dispose, because all of them dereference the objects created here
        /// without null checks.
        /// </summary>
        public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view) {
            unchecked {
                #line 29 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view = view;
                #line 31 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The countdown control renders into view.txtTimer and is added as a child of the
                // view. It stays in the scene tree until Dispose removes it in Dispose mode.
                this._megabonusTimer = new global::lorvinor.presenters.CountDownTimerControl(((global::Evtero.Components.GameComponent) (view) ).Game, view.txtTimer);
                #line 32 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._megabonusTimer) ));
                #line 33 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The spinner turns the wheel and rays nodes on the game's frame pulse. The show
                // methods switch its speed, and Dispose disposes it.
                this._megabonusWheelSpinner = new global::heat.megabonus.MegabonusButtonWheelSpinner(((global::Evtero.Components.GameComponent) (view) ).Game.FramePulse, new global::Array<object>(new object[]{view.wheelRot, view.raysRot}));
                #line 37 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // btnMegabonus toggles the tooltip and btnReady raises megabonusClicked. Dispose
                // detaches both with newly built delegates, which C# delegate removal matches by
                // target and method.
                view.btnMegabonus.Clicked += new global::System.Action(this.onMegabonusTooltipButtonClicked);
                #line 38 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                view.btnReady.Clicked += new global::System.Action(this.onMegabonusClicked);
                #line 40 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The outside-touch filter is built around btnMegabonus. Adding it to the view's
                // EventFilters below is what lets it receive the view's input.
                this._outsideClickEventFilter = new global::momo.system.OutsideTouchFilter(new global::Array<object>(new object[]{view.btnMegabonus}));
                #line 41 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 clickOutsideSignal = this._outsideClickEventFilter.onClickOutside;
                #line 41 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // Outside clicks go to hideMegabonusTooltip, which does nothing while the tooltip
                // is already closed.
                clickOutsideSignal.@add(new global::haxe.lang.Closure(this, "hideMegabonusTooltip", 1954408312));
                #line 42 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Scene.V3.ContainerNode) (view) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._outsideClickEventFilter) ));
                #line 44 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // btnNoClick gets no hover feedback.
                global::momo.widgets.WidgetNodeExtensions.disableHover(view.btnNoClick);
                #line 45 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // If the assets are already loaded, the sound view is created now; otherwise the
                // loading-finished subscription below handles it. Both paths go through
                // initCommonMegabonusSound.
                if (this._megabonusResourceMonitor.get_assetsReady()) {
                    #line 46 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.initCommonMegabonusSound();
                }
                #line 47 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 assetsLoadedSignal = this._megabonusResourceMonitor.onAssetsLoadingFinished;
                #line 47 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // This subscription stays in place for the presenter's lifetime, and Dispose
                // removes it.
                assetsLoadedSignal.@add(new global::haxe.lang.Closure(this, "onMegabonusResourcesReady", 1888380844));
                #line 48 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The tooltip action player is created last. Dispose clears it and sets the field
                // to null, which is why Dispose checks it before use.
                this._tooltipActionPlayer = new global::lorvinor.utils.ActionPlayer(((global::Evtero.Components.GameComponent) (view) ).Game.FramePulse);
            }
        }
        
        
        /// <summary>
        /// Reverses initWithView. It removes both click handlers, the outside-click subscription
        /// and the filter; disposes the spinner; stops the timer and disposes its node; drops the
        /// asset subscription; and disposes the sound view if one was made. It dereferences view
        /// and the objects from initWithView without checks, so it relies on initWithView having
        /// run.
        /// </summary>
        public virtual void Dispose() {
            unchecked {
                #line 52 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                view.btnMegabonus.Clicked -= new global::System.Action(this.onMegabonusTooltipButtonClicked);
                #line 55 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                view.btnReady.Clicked -= new global::System.Action(this.onMegabonusClicked);
                #line 56 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 clickOutsideSignal = this._outsideClickEventFilter.onClickOutside;
                #line 56 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                clickOutsideSignal.@remove(new global::haxe.lang.Closure(this, "hideMegabonusTooltip", 1954408312));
                #line 57 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Scene.V3.ContainerNode) (view) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._outsideClickEventFilter) ));
                #line 59 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusWheelSpinner.dispose();
                // The timer is stopped and its finished listener removed before its node is
                // removed in Dispose mode, so the countdown can no longer raise
                // megabonusTimerFinished once teardown starts.
                this.stopMegabonusTimer();
                ((global::Evtero.Scene.V3.ContainerNode) (view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._megabonusTimer) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
                #line 60 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 assetsLoadedSignal = this._megabonusResourceMonitor.onAssetsLoadingFinished;
                #line 60 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                assetsLoadedSignal.@remove(new global::haxe.lang.Closure(this, "onMegabonusResourcesReady", 1888380844));
                #line 62 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The sound view exists only if the assets became ready while this presenter was
                // bound, so it may still be null here.
                if (((object) (this._commonMegabonusSounds) != null)) {
                    #line 63 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    ((global::Evtero.Scene.V3.ContainerNode) (view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._commonMegabonusSounds) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
                }
                #line 65 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // Clearing the action player drops any pending delayed show or hide step, so
                // neither callback runs after teardown; the field is then set to null.
                if ((this._tooltipActionPlayer != null)) {
                    #line 66 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this._tooltipActionPlayer.clear();
                    #line 67 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this._tooltipActionPlayer = null;
                }
            }
        }
        
        
        /// <summary>
        /// Must name the same type that initWithView casts to.
        /// </summary>
        public virtual global::System.Type getViewType() {
            unchecked {
                #line 71 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                return typeof(global::heat.views.lobby.selectTable.SceneView);
            }
        }
        
        
        /// <summary>
        /// Ready state: switches the bottom panel to ready, sets the spinner to its ready speed,
        /// and stops any running countdown and detaches its listener.
        /// </summary>
        public virtual void showMegabonusReady() {
            unchecked {
                #line 74 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusReady();
                #line 75 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusWheelSpinner.setReadyStateSpeed();
                #line 76 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.stopMegabonusTimer();
            }
        }
        
        
        /// <summary>
        /// Timer state: switches the panel, resets the spinner to default speed, then restarts the
        /// countdown from timeLeft.
        /// </summary>
        public virtual void showMegabonusTimer(double timeLeft) {
            unchecked {
                #line 79 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusTimer();
                #line 80 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusWheelSpinner.setDefaultSpeed();
                #line 81 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.startMegabonusTimer(timeLeft);
            }
        }
        
        
        /// <summary>
        /// Mission state: fills the progress bar, the "current/target" text, the remaining count
        /// and its label. With current 7 and target 10, the bar gets 0.7, the text reads 7/10, the
        /// count is 3 and the label is HANDS.
        /// </summary>
        public virtual void showMegabonusMissions(int current, int target) {
            unchecked {
                #line 84 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusMission();
                #line 85 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The ratio is computed in double and then narrowed to float for the numeric
                // widget; it is not clamped, so it follows current/target as given.
                this.view.missionProgress.Numeric.Value = ((float) ((((double) (current) ) / ((double) (target) ))) );
                #line 86 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtProgress) ).FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (current) ))), "/"), global::haxe.lang.Runtime.toString(((object) (target) )));
                #line 89 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The remaining count is target minus current, without clamping. The label below
                // is HANDS only when the count is above 1, so current 9 of 10 gives 1 and HAND,
                // and counts of 0 or below also read HAND.
                int remainedHands = (target - current);
                #line 90 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt) ).FormattedTextLine) ).Text = global::System.Convert.ToString(((object) (remainedHands) ));
                #line 91 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtHands) ).FormattedTextLine) ).Text = (((remainedHands > 1)) ? (((string) ("HANDS") )) : (((string) ("HAND") )));
                #line 93 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // As in the other non-timer states, the countdown is stopped after the panel is
                // updated.
                this._megabonusWheelSpinner.setMissionStateSpeed();
                #line 94 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.stopMegabonusTimer();
            }
        }
        
        
        /// <summary>
        /// Shows the daily streak panel, first playing a one-off sound when the service asks for
        /// one.
        /// </summary>
        public virtual void showDailyStreak() {
            unchecked {
                #line 97 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                if (this._megabonusService.isDailyStreakActivatedSoundRequired) {
                    #line 98 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    // The request flag is cleared before the sound plays, so later calls show the
                    // panel without replaying the sound.
                    this._megabonusService.isDailyStreakActivatedSoundRequired = false;
                    #line 99 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    // A streak triggered by a purchase plays the "on" sound; otherwise the
                    // "activated" sound plays. Both come from the sound view built in
                    // initCommonMegabonusSound.
                    if (this._megabonusService.isDailyStreakTriggeredByPurchase) {
                        #line 100 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._commonMegabonusSounds.sndDailyStreakOnSound);
                    }
                    else {
                        #line 102 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._commonMegabonusSounds.sndDailyStreakActivatedSound);
                    }
                }
                #line 105 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusStrikeShow();
            }
        }
        
        
        /// <summary>
        /// Only hides the streak panel; the timer and spinner are left as they are.
        /// </summary>
        public virtual void hideDailyStreak() {
            unchecked {
                #line 108 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusStrikeHide();
            }
        }
        
        
        /// <summary>
        /// Off state: turns the panel off, resets the spinner to default speed and stops the
        /// countdown.
        /// </summary>
        public virtual void disableMegabonus() {
            unchecked {
                #line 111 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.view.bottomPanel_MegabonusOff();
                #line 112 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusWheelSpinner.setDefaultSpeed();
                #line 113 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.stopMegabonusTimer();
            }
        }
        
        
        /// <summary>
        /// Schedules the delayed tooltip. After TOOLTIP_SHOW_DELAY the tooltip is shown if allowed
        /// and closed; after a further TOOLTIP_HIDE_DELAY it is hidden. Any earlier schedule is
        /// cleared first, so a repeat call restarts the wait from zero instead of queuing a second
        /// sequence.
        /// </summary>
        public virtual void showTooltipWithDelay() {
            unchecked {
                #line 116 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The presenter is captured in a local and handed to the two callback objects,
                // which call showTooltip and hideMegabonusTooltip on it.
                global::heat.megabonus.MegabonusLobbyIndicatorPresenter gthis = ((global::heat.megabonus.MegabonusLobbyIndicatorPresenter) (this) );
                #line 118 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._tooltipActionPlayer.clear();
                #line 119 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::haxe.lang.Null<bool> argVoid = new global::haxe.lang.Null<bool>(false, true);
                #line 119 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // The four steps run in order inside one SingleFrameSequence: wait, show, wait,
                // hide. The hide step goes through hideMegabonusTooltip, so if the tooltip was
                // already closed by then, it does nothing.
                this._tooltipActionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(global::heat.megabonus.MegabonusLobbyIndicatorPresenter.TOOLTIP_SHOW_DELAY), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.megabonus.MegabonusLobbyIndicatorPresenter_showTooltipWithDelay_158__Fun(gthis), argVoid), new global::Evtero.Actions.Interval.EmptyIntervalAction(global::heat.megabonus.MegabonusLobbyIndicatorPresenter.TOOLTIP_HIDE_DELAY), global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.megabonus.MegabonusLobbyIndicatorPresenter_showTooltipWithDelay_162__Fun(gthis), argVoid)})), null);
            }
        }
        
        
        /// <summary>
        /// Cancels a pending delayed show or hide without changing what is currently on screen.
        /// </summary>
        public virtual void clearTooltipDelay() {
            unchecked {
                #line 128 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._tooltipActionPlayer.clear();
            }
        }
        
        
        /// <summary>
        /// Opens the tooltip only when btnMegabonus is visible and the tooltip is closed. Because
        /// switchTooltipState toggles, the closed check keeps this call from closing an open
        /// tooltip.
        /// </summary>
        public virtual void showTooltip() {
            unchecked {
                #line 131 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                if ((this.isTooltipAllowed() && !(this._isMegabonusMissionTooltipShown))) {
                    #line 132 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.switchTooltipState();
                }
            }
        }
        
        
        /// <summary>
        /// Starts the countdown from timeLeft divided by 1000, so 90000 is passed to
        /// set_currentTime as 90.0. The finished listener is attached before counting is switched
        /// on.
        /// </summary>
        public virtual void startMegabonusTimer(double timeLeft) {
            unchecked {
                #line 136 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusTimer.set_currentTime(timeLeft / 1000.0);
                #line 137 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 countDownFinishedSignal = this._megabonusTimer.onCountDownFinished;
                #line 137 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                countDownFinishedSignal.@add(new global::haxe.lang.Closure(this, "onMegabonusTimerFinished", 1835071145));
                #line 138 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusTimer.isCounting = true;
            }
        }
        
        
        /// <summary>
        /// Stops the countdown and detaches the finished listener. It is called from every
        /// non-timer state, from the finished handler and from Dispose.
        /// </summary>
        public virtual void stopMegabonusTimer() {
            unchecked {
                #line 141 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._megabonusTimer.stop();
                #line 142 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::momo.signals.SignalBase0 countDownFinishedSignal = this._megabonusTimer.onCountDownFinished;
                #line 142 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                countDownFinishedSignal.@remove(new global::haxe.lang.Closure(this, "onMegabonusTimerFinished", 1835071145));
            }
        }
        
        
        /// <summary>
        /// Runs when the countdown ends. It stops the timer and detaches itself first, then
        /// notifies listeners through megabonusTimerFinished.
        /// </summary>
        public virtual void onMegabonusTimerFinished() {
            unchecked {
                #line 145 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.stopMegabonusTimer();
                #line 146 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.megabonusTimerFinished.emit();
            }
        }
        
        
        /// <summary>
        /// A button click toggles the tooltip without the visibility check that showTooltip
        /// applies.
        /// </summary>
        public virtual void onMegabonusTooltipButtonClicked() {
            unchecked {
                #line 149 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this.switchTooltipState();
            }
        }
        
        
        /// <summary>
        /// Calls the view's show or hide tooltip animation according to the flag, then flips the
        /// flag. The flag is the only record of which state is on screen.
        /// </summary>
        public virtual void switchTooltipState() {
            unchecked {
                #line 152 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                if (this._isMegabonusMissionTooltipShown) {
                    #line 153 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.view.tooltipMegabonus_TooltipHide();
                }
                else {
                    #line 155 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.view.tooltipMegabonus_TooltipShow();
                }
                #line 157 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._isMegabonusMissionTooltipShown = !(this._isMegabonusMissionTooltipShown);
            }
        }
        
        
        public virtual void onMegabonusClicked() {
            unchecked {
                #line 160 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                // Only forwards the click; subscribers to megabonusClicked decide what it does.
                this.megabonusClicked.emit();
            }
        }
        
        
        /// <summary>
        /// Closes the tooltip only if it is open, so repeated calls from outside clicks or from the
        /// delayed sequence do nothing once it is closed.
        /// </summary>
        public virtual void hideMegabonusTooltip() {
            unchecked {
                #line 164 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                if (this._isMegabonusMissionTooltipShown) {
                    #line 165 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.view.tooltipMegabonus_TooltipHide();
                    #line 166 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this._isMegabonusMissionTooltipShown = false;
                }
            }
        }
        
        
        /// <summary>
        /// The tooltip is allowed only while btnMegabonus itself is not hidden.
        /// </summary>
        public virtual bool isTooltipAllowed() {
            unchecked {
                #line 170 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                return !(((global::Evtero.Components.GameComponent) (this.view.btnMegabonus) ).Hidden);
            }
        }
        
        
        /// <summary>
        /// Handler for the monitor's loading-finished signal. It re-checks readiness, so a finish
        /// without ready assets creates nothing.
        /// </summary>
        public virtual void onMegabonusResourcesReady() {
            unchecked {
                #line 173 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                if (this._megabonusResourceMonitor.get_assetsReady()) {
                    #line 174 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                    this.initCommonMegabonusSound();
                }
            }
        }
        
        
        /// <summary>
        /// Builds the SoundsCommonView through the UI factory and adds it under the view.
        /// showDailyStreak finds its sounds here, and Dispose removes it from here.
        /// </summary>
        public virtual void initCommonMegabonusSound() {
            unchecked {
                #line 177 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                this._commonMegabonusSounds = this._uiFactory.createAndInitialize<global::heat.views.ext.megabonus.SoundsCommonView>(typeof(global::heat.views.ext.megabonus.SoundsCommonView));
                #line 178 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                ((global::Evtero.Scene.V3.ContainerNode) (this.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._commonMegabonusSounds) ));
            }
        }
        
        
        /// <summary>
        /// Dynamic assignment by hashed field name. Each case casts the boxed value to the field's
        /// type, with the bool flag going through toBool instead, so a value of the wrong type
        /// throws InvalidCastException. Unknown names go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                switch (hash) {
                    case 719243984:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._outsideClickEventFilter = ((global::momo.system.OutsideTouchFilter) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 583008076:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._megabonusWheelSpinner = ((global::heat.megabonus.MegabonusButtonWheelSpinner) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 1090679607:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._megabonusTimer = ((global::lorvinor.presenters.CountDownTimerControl) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 785484951:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 943100254:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._megabonusResourceMonitor = ((global::heat.megabonus.MegaBonusResourceMonitor) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 102961191:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._megabonusService = ((global::lorvinor.logic.megabonus.MegabonusService) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 1313813093:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.view = ((global::heat.views.lobby.selectTable.SceneView) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 579858166:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._isMegabonusMissionTooltipShown = global::haxe.lang.Runtime.toBool(value);
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 1705475130:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.megabonusClicked = ((global::momo.signals.SignalBase0) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 854774314:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.megabonusTimerFinished = ((global::momo.signals.SignalBase0) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 935153755:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._tooltipActionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    case 2007853799:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this._commonMegabonusSounds = ((global::heat.views.ext.megabonus.SoundsCommonView) (value) );
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Dynamic read by hashed name. Method names return Closure objects bound to this instance,
        /// field names return current values, and anything else goes to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                switch (hash) {
                    case 1169282747:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
                    }
                    
                    
                    case 144550015:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "Dispose", 144550015);
                    }
                    
                    
                    case 807316085:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "getViewType", 807316085);
                    }
                    
                    
                    case 222778643:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showMegabonusReady", 222778643);
                    }
                    
                    
                    case 918713461:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showMegabonusTimer", 918713461);
                    }
                    
                    
                    case 1213520887:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showMegabonusMissions", 1213520887);
                    }
                    
                    
                    case 2095303482:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showDailyStreak", 2095303482);
                    }
                    
                    
                    case 973481877:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "hideDailyStreak", 973481877);
                    }
                    
                    
                    case 1888150245:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "disableMegabonus", 1888150245);
                    }
                    
                    
                    case 1944613175:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showTooltipWithDelay", 1944613175);
                    }
                    
                    
                    case 1142877357:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "clearTooltipDelay", 1142877357);
                    }
                    
                    
                    case 1193822598:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "showTooltip", 1193822598);
                    }
                    
                    
                    case 267999898:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "startMegabonusTimer", 267999898);
                    }
                    
                    
                    case 1196355130:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "stopMegabonusTimer", 1196355130);
                    }
                    
                    
                    case 1835071145:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "onMegabonusTimerFinished", 1835071145);
                    }
                    
                    
                    case 788557760:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "onMegabonusTooltipButtonClicked", 788557760);
                    }
                    
                    
                    case 536338978:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "switchTooltipState", 536338978);
                    }
                    
                    
                    case 1035675513:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "onMegabonusClicked", 1035675513);
                    }
                    
                    
                    case 719243984:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._outsideClickEventFilter;
                    }
                    
                    
                    case 1954408312:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "hideMegabonusTooltip", 1954408312);
                    }
                    
                    
                    case 38246383:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "isTooltipAllowed", 38246383);
                    }
                    
                    
                    case 1888380844:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "onMegabonusResourcesReady", 1888380844);
                    }
                    
                    
                    case 1216357725:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return new global::haxe.lang.Closure(this, "initCommonMegabonusSound", 1216357725);
                    }
                    
                    
                    case 583008076:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._megabonusWheelSpinner;
                    }
                    
                    
                    case 1090679607:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._megabonusTimer;
                    }
                    
                    
                    case 785484951:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._uiFactory;
                    }
                    
                    
                    case 943100254:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._megabonusResourceMonitor;
                    }
                    
                    
                    case 102961191:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._megabonusService;
                    }
                    
                    
                    case 1313813093:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this.view;
                    }
                    
                    
                    case 579858166:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._isMegabonusMissionTooltipShown;
                    }
                    
                    
                    case 1705475130:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this.megabonusClicked;
                    }
                    
                    
                    case 854774314:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this.megabonusTimerFinished;
                    }
                    
                    
                    case 935153755:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._tooltipActionPlayer;
                    }
                    
                    
                    case 2007853799:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this._commonMegabonusSounds;
                    }
                    
                    
                    default:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                switch (hash) {
                    case 1169282747:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (dynargs[0]) ));
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 144550015:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.Dispose();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 807316085:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this.getViewType();
                    }
                    
                    
                    case 222778643:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showMegabonusReady();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 918713461:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showMegabonusTimer(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1213520887:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showMegabonusMissions(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 2095303482:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showDailyStreak();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 973481877:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.hideDailyStreak();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1888150245:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.disableMegabonus();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1944613175:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showTooltipWithDelay();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1142877357:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.clearTooltipDelay();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1193822598:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.showTooltip();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 267999898:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.startMegabonusTimer(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1196355130:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.stopMegabonusTimer();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1835071145:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.onMegabonusTimerFinished();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 788557760:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.onMegabonusTooltipButtonClicked();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 536338978:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.switchTooltipState();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1035675513:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.onMegabonusClicked();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1954408312:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.hideMegabonusTooltip();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 38246383:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return this.isTooltipAllowed();
                    }
                    
                    
                    case 1888380844:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.onMegabonusResourcesReady();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    case 1216357725:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        this.initCommonMegabonusSound();
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        break;
                    }
                    
                    
                    default:
                    {
                        #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                return null;
            }
        }
        
        
        /// <summary>
        /// Lists the twelve instance field names for runtime reflection, then lets the base class
        /// append its own; the two static delays are not included.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_tooltipActionPlayer");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_outsideClickEventFilter");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("megabonusTimerFinished");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("megabonusClicked");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_commonMegabonusSounds");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_isMegabonusMissionTooltipShown");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_megabonusWheelSpinner");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_megabonusTimer");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_uiFactory");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_megabonusResourceMonitor");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("_megabonusService");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                baseArr.push("view");
                #line 9 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Wait before the delayed tooltip opens. It is set to 10000 in the static constructor and
        /// passed as-is to EmptyIntervalAction.
        /// </summary>
        public static int TOOLTIP_SHOW_DELAY;
        
        /// <summary>
        /// Wait between the delayed open and the automatic close; set to 5000 in the static
        /// constructor.
        /// </summary>
        public static int TOOLTIP_HIDE_DELAY;
        
        /// <summary>
        /// Set in initWithView. Every show and hide method, and Dispose, uses it without a null
        /// check.
        /// </summary>
        public global::heat.views.lobby.selectTable.SceneView view;
        
        /// <summary>
        /// Source of the daily-streak sound flags; showDailyStreak reads both of them and clears
        /// one.
        /// </summary>
        public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;
        
        /// <summary>
        /// Checked for asset readiness in initWithView and onMegabonusResourcesReady. Its
        /// loading-finished signal is subscribed in initWithView and unsubscribed in Dispose.
        /// </summary>
        public global::heat.megabonus.MegaBonusResourceMonitor _megabonusResourceMonitor;
        
        public global::britevex.shared.UIFactory _uiFactory;
        
        /// <summary>
        /// Countdown node owned by this presenter: created and added in initWithView, removed and
        /// disposed in Dispose.
        /// </summary>
        public global::lorvinor.presenters.CountDownTimerControl _megabonusTimer;
        
        public global::heat.megabonus.MegabonusButtonWheelSpinner _megabonusWheelSpinner;
        
        /// <summary>
        /// True while the tooltip is open as far as this presenter tracks it. Only
        /// switchTooltipState, hideMegabonusTooltip and dynamic assignment change it.
        /// </summary>
        public bool _isMegabonusMissionTooltipShown;
        
        /// <summary>
        /// Null until the assets are ready and initCommonMegabonusSound has run.
        /// </summary>
        public global::heat.views.ext.megabonus.SoundsCommonView _commonMegabonusSounds;
        
        /// <summary>
        /// Raised on each btnReady click.
        /// </summary>
        public global::momo.signals.SignalBase0 megabonusClicked;
        
        /// <summary>
        /// Raised when a countdown started by startMegabonusTimer reaches its end.
        /// </summary>
        public global::momo.signals.SignalBase0 megabonusTimerFinished;
        
        /// <summary>
        /// Created in initWithView; Dispose unsubscribes it and removes it from the view's filters.
        /// </summary>
        public global::momo.system.OutsideTouchFilter _outsideClickEventFilter;
        
        /// <summary>
        /// Runs the delayed tooltip sequence; set to null by Dispose.
        /// </summary>
        public global::lorvinor.utils.ActionPlayer _tooltipActionPlayer;
        
        /// <summary>
        /// Sets the two tooltip delays before any instance or static member of the class is used.
        /// </summary>
        static MegabonusLobbyIndicatorPresenter() {
            unchecked {
                #line 14 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::heat.megabonus.MegabonusLobbyIndicatorPresenter.TOOLTIP_SHOW_DELAY = 10000;
                #line 15 "src/heat/megabonus/MegabonusLobbyIndicatorPresenter.hx"
                global::heat.megabonus.MegabonusLobbyIndicatorPresenter.TOOLTIP_HIDE_DELAY = 5000;
            }
        }
    }
}
