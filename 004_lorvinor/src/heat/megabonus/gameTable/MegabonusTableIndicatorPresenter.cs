/*
 * Runs the megabonus mission indicator on a game table scene: it shows and hides the indicator,
 * animates the hand-mission counter and progress bar, drives a tooltip, and opens a leave-table
 * confirmation once the bonus is ready. The feature model's signals call into the presenter, but
 * those handlers use the tooltip, popup, model and action players that initWithView creates, so
 * initWithView must run before any signal fires. Animations are built as action sequences and
 * pushed onto two action players; several steps wait on private signals that onViewEvent fires
 * when the view reports a named timeline event. A MegabonusTableIndicatorModel carries progress,
 * target, visibility and an animation-in-progress flag that most entry points check first. Dispose
 * undoes the subscriptions and scene changes that the constructor and initWithView made.
 */
using System;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using Evtero.Events.Filters;
using hxautofac;
using hxasync;
using hxasync.cancellation;
using hxasync.tools;
using momo.ext.actions;
using momo.signals;
using momo.cs.errors;
using heat.views.lobby.sounds;
using momo.system;
using heat.views.lobby.games;
using lorvinor.logic.megabonus;
using britevex.shared;
using lorvinor.presenters;
using lorvinor.data.providers;
using lorvinor.log;
namespace heat.megabonus.gameTable
{
	/// <summary>
	/// Presenter for a SceneView. Besides its own logic it answers reflective field reads, writes
	/// and calls through the __hx_ overrides near the end, which dispatch on integer hashes of
	/// member names. Closures built elsewhere in the class reach its methods through that dispatch.
	/// </summary>
	public class MegabonusTableIndicatorPresenter : global::haxe.lang.HxObject, IInjectable, IMegabonusTableIndicatorPresenter, global::haxe.lang.IHxObject, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject
	{
		/// <summary>
		/// Duration handed to AnimateProgressBarValueAction when the bar moves to a new completion
		/// value. It is set to 600 in the static constructor.
		/// </summary>
		public static int MISSION_PROGRESS_DURATION;
		/// <summary>
		/// Length of the empty interval between showing and hiding the tooltip in the
		/// mission-completed sequence. It is set to 5000.
		/// </summary>
		public static int TOOLTIP_READY_DISPLAYING_TIME;
		/// <summary>
		/// Delay before the automatic mission tooltip appears when the table is not flagged as new.
		/// It is set to 2000.
		/// </summary>
		public static int AUTO_TOOLTIP_REGULAR_DELAY;
		/// <summary>
		/// Delay used in place of the regular delay while isNewTable is true. It is set to 3000.
		/// </summary>
		public static int AUTO_TOOLTIP_NEW_TABLE_DELAY;
		/// <summary>
		/// Interval between the two closure steps of the automatic tooltip sequence. It is set to
		/// 5000.
		/// </summary>
		public static int AUTO_TOOLTIP_CLOSE_DELAY;

		/// <summary>
		/// Scene supplied by initWithView. Every animation, text update and event filter in this
		/// class targets this scene or its megabonus child.
		/// </summary>
		public global::heat.views.lobby.games.SceneView view;
		/// <summary>
		/// Public signal that outside code listens to. initWithView wires the confirmation popup's
		/// spinNowClicked to its emit method, so a click there is forwarded through this signal.
		/// </summary>
		public global::momo.signals.SignalBase0 openMegabonus;
		/// <summary>
		/// Written directly only by the reflective setters when handleProperties is false.
		/// set_currentBigBlind reads it for its comparison.
		/// </summary>
		public double currentBigBlind;
		/// <summary>
		/// Starts true and is set true again by setNewTable. showMissionTooltip reads it to pick
		/// the longer delay and to allow the tooltip on an even, non-zero progress.
		/// </summary>
		public bool isNewTable;
		/// <summary>
		/// Two-way link to the feature. Its onHide, onForceUpdate, onNewTable, onUpdateProgress and
		/// onUpdateIndicator signals drive this presenter. The presenter emits onUpdateAnimStarted,
		/// onUpdateFinished, onHidden and onConfirmationPopupShown back through it.
		/// </summary>
		public global::heat.megabonus.gameTable.MegabonusFeatureModel _featureModel;
		/// <summary>
		/// String form of the big blind. The daily-streak methods use it as the key for
		/// SessionDataProvider's played-table checks.
		/// </summary>
		public string _currentBigBlind;
		/// <summary>
		/// Fired by onViewEvent for "changeTxt". The mission-completed sequence waits on it with a
		/// one-shot addOnce before updating the text.
		/// </summary>
		public global::momo.signals.SignalBase0 _onChangeText;
		/// <summary>
		/// Fired by onViewEvent for "ready_animation_finished". It gates the completed-mission
		/// tooltip in the mission-completed sequence.
		/// </summary>
		public global::momo.signals.SignalBase0 _onReadyAnimationFinished;
		/// <summary>
		/// Fired by onViewEvent for "megabonus_opened". The show sequence from
		/// getShowMegabonusIndicatorAction waits on it before any later step runs.
		/// </summary>
		public global::momo.signals.SignalBase0 _onMegabonusOpened;
		public global::britevex.shared.UIFactory _uiFactory;
		public global::lorvinor.logic.megabonus.MegabonusService _megabonusService;
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		public global::lorvinor.data.providers.SessionDataProvider _sessionDataProvider;
		/// <summary>
		/// Replaced wholesale by setupMegabonusMission and initWithView rather than mutated in
		/// place. Any reference held to an older instance goes stale after forceUpdate.
		/// </summary>
		public global::heat.megabonus.gameTable.MegabonusTableIndicatorModel _model;
		public bool _isMegabonusMissionTooltipShown;
		/// <summary>
		/// Sound node that initWithView adds under view.megabonus. onViewEvent plays its sounds,
		/// and Dispose removes it.
		/// </summary>
		public global::heat.views.lobby.sounds.SoundsMegabonusView _megabonusSounds;
		/// <summary>
		/// Attached to view.megabonus so that named view events reach onViewEvent.
		/// </summary>
		public global::momo.system.ParamEventFilter _megabonusEventFilter;
		/// <summary>
		/// Driven by view.megabonus's FramePulse and rotates view.wheelRot. Its speed is switched
		/// between mission and ready states by the two show-animation methods.
		/// </summary>
		public global::heat.megabonus.MegabonusButtonWheelSpinner _megabonusWheelSpinner;
		public global::heat.megabonus.gameTable.MegabonusTooltipViewPresenter _tooltip;
		public global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter _confirmationPopup;
		/// <summary>
		/// Player for indicator animations and for the confirmation sequence.
		/// onMissionTooltipButtonClicked clears it before it pushes the confirmation.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _actionPlayer;
		/// <summary>
		/// Separate player for tooltip timing. hide, forceUpdate, updateProgress and
		/// updateMegabonusMissionIndicator clear it to cancel a pending automatic tooltip without
		/// touching indicator animations.
		/// </summary>
		public global::lorvinor.utils.ActionPlayer _tooltipActionPlayer;
		/// <summary>
		/// Set when the full daily-streak variant was shown. It selects the Full rather than the
		/// Short hide animation, and both hide paths reset it to false.
		/// </summary>
		public bool _isDailyStreakFull;
		/// <summary>
		/// Reset to false by setupMegabonusMission whenever progress is below target.
		/// </summary>
		public bool _isDailyStreakReadyShowed;

		/// <summary>
		/// Builds an instance without running the initializer. No dependencies are stored and no
		/// signals are created or subscribed.
		/// </summary>
		public MegabonusTableIndicatorPresenter(global::haxe.lang.EmptyObject empty)
		{
			unchecked
			{
				#line 41 "MegabonusTableIndicatorPresenter.hx"
				{
				}
			}

			#line 41 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Delegates to the static initializer so that the construction steps live in a single
		/// method.
		/// </summary>
		public MegabonusTableIndicatorPresenter(UIFactory uiFactory, MegabonusService megabonusService, PresenterFactory presenterFactory, SessionDataProvider sessionDataProvider, MegabonusFeatureModel featureModel)
		{
			unchecked
			{
				#line 42 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.__hx_ctor_heat_megabonus_gameTable_MegabonusTableIndicatorPresenter(this, uiFactory, megabonusService, presenterFactory, sessionDataProvider, featureModel);
			}

			#line 42 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Sets the flag defaults, stores the injected services, creates the four signals, and then
		/// subscribes five feature-model signals. _featureModel must be assigned before the add
		/// calls. Each Closure carries a method name and hash that __hx_invokeField dispatches, so
		/// renaming a subscribed method also means updating its case there.
		/// </summary>
		public static void __hx_ctor_heat_megabonus_gameTable_MegabonusTableIndicatorPresenter(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::lorvinor.logic.megabonus.MegabonusService megabonusService, global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider, global::heat.megabonus.gameTable.MegabonusFeatureModel featureModel)
		{
			unchecked
			{
				#line 43 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._isDailyStreakReadyShowed = false;
				#line 42 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._isDailyStreakFull = false;
				#line 41 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._isMegabonusMissionTooltipShown = false;
				#line 27 "MegabonusTableIndicatorPresenter.hx"
				// A fresh presenter counts as being on a new table, so the first automatic tooltip
				// uses AUTO_TOOLTIP_NEW_TABLE_DELAY.
				__hx_this.isNewTable = true;
				#line 66 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._uiFactory = uiFactory;
				#line 67 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._megabonusService = megabonusService;
				#line 68 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._presenterFactory = presenterFactory;
				#line 69 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._sessionDataProvider = sessionDataProvider;
				#line 23 "MegabonusTableIndicatorPresenter.hx"
				// Created here rather than in initWithView because initWithView captures this
				// instance in the popup's spinNowClicked closure.
				__hx_this.openMegabonus = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 87 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._onChangeText = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 40 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._onReadyAnimationFinished = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 39 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._onMegabonusOpened = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 71 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._featureModel = featureModel;
				#line 72 "MegabonusTableIndicatorPresenter.hx"
				// hide, forceUpdate, setNewTable, updateProgress and updateIndicator are the entry
				// points the feature model drives. Dispose removes the same five subscriptions.
				__hx_this._featureModel.onHide.add(new global::haxe.lang.Closure(__hx_this, "hide", 1158558914));
				#line 73 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._featureModel.onForceUpdate.add(new global::haxe.lang.Closure(__hx_this, "forceUpdate", 1786605140));
				#line 74 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._featureModel.onNewTable.add(new global::haxe.lang.Closure(__hx_this, "setNewTable", 1586414928));
				#line 75 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._featureModel.onUpdateProgress.add(new global::haxe.lang.Closure(__hx_this, "updateProgress", 995420886));
				#line 76 "MegabonusTableIndicatorPresenter.hx"
				__hx_this._featureModel.onUpdateIndicator.add(new global::haxe.lang.Closure(__hx_this, "updateIndicator", 1664661638));
			}

			#line 77 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Satisfies the generic IPresenter cast by returning the presenter itself.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			unchecked
			{
				#line 78 "MegabonusTableIndicatorPresenter.hx"
				return this;
			}

			#line 78 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Reacts to the feature model's hide request. The indicator is hidden only when no update
		/// animation is running, but the pending tooltip sequence is cancelled and the confirmation
		/// popup hidden in every case.
		/// </summary>
		public virtual void hide()
		{
			unchecked
			{
				#line 83 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("hide", ". Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hide", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{98.0}));
				#line 85 "MegabonusTableIndicatorPresenter.hx"
				// If a progress sequence is mid-flight, hiding now would cut it short. That
				// sequence carries its own hide step when one is needed.
				if (!( this._model.updateAnimationInProgress ))
				{
					#line 85 "MegabonusTableIndicatorPresenter.hx"
					this.hideMegabonusMission();
				}

				#line 86 "MegabonusTableIndicatorPresenter.hx"
				this._tooltipActionPlayer.clear();
				#line 87 "MegabonusTableIndicatorPresenter.hx"
				this._confirmationPopup.hide();
			}

			#line 87 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Rebuilds the indicator from the service's current state, for example after the table
		/// changes. The big blind is recorded first, so that a daily-streak show inside
		/// showMegabonusMission uses the new table's key.
		/// </summary>
		public virtual void forceUpdate(double bigBlind)
		{
			unchecked
			{
				#line 92 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("forceUpdate", ". Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"forceUpdate", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{108.0}));
				#line 93 "MegabonusTableIndicatorPresenter.hx"
				this.set_currentBigBlind(bigBlind);
				#line 95 "MegabonusTableIndicatorPresenter.hx"
				// Any automatic tooltip still queued for the old state is dropped, and the tooltip
				// is hidden before the model is replaced.
				this._tooltipActionPlayer.clear();
				#line 96 "MegabonusTableIndicatorPresenter.hx"
				this._tooltip.hide();
				#line 98 "MegabonusTableIndicatorPresenter.hx"
				// Replaces _model with fresh progress and target values and refreshes the text,
				// bar and tooltip state before the show-or-hide decision below.
				this.setupMegabonusMission();
				#line 99 "MegabonusTableIndicatorPresenter.hx"
				// The decision rests on service state through isMegabonusIndicatorActive, not on
				// the old model.
				if (this.isMegabonusIndicatorActive())
				{
					#line 101 "MegabonusTableIndicatorPresenter.hx"
					this.showMegabonusMission();
					#line 99 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 99 "MegabonusTableIndicatorPresenter.hx"
				this.hideMegabonusMission();
			}

			#line 99 "MegabonusTableIndicatorPresenter.hx"
		}

		public virtual void setNewTable()
		{
			unchecked
			{
				#line 115 "MegabonusTableIndicatorPresenter.hx"
				// Only raises the flag. showMissionTooltip reads it later.
				this.isNewTable = true;
			}

			#line 115 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Handles one hand's progress notification. isUserActive gates only the increase. Tooltip
		/// cancellation happens whenever no update animation runs.
		/// </summary>
		public virtual void updateProgress(bool isUserActive)
		{
			unchecked
			{
				#line 120 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("updateProgress", " "), "isUserActive"), ": "), global::Std.@string(isUserActive)), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateProgress", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{127.0}));
				#line 122 "MegabonusTableIndicatorPresenter.hx"
				// While an update animation runs, the tooltip belongs to that sequence and is left
				// alone.
				if (!( this._model.updateAnimationInProgress ))
				{
					#line 124 "MegabonusTableIndicatorPresenter.hx"
					this._tooltipActionPlayer.clear();
					#line 125 "MegabonusTableIndicatorPresenter.hx"
					this._tooltip.hide();
				}

				#line 128 "MegabonusTableIndicatorPresenter.hx"
				// Progress is increased only when the service reports an open mission, no waiting
				// time, and an active user. For example, hasMissionToComplete true, isTimeLeft
				// false and isUserActive true sends progress plus one. The returned task is not
				// awaited here.
				if (this.megabonusIsReadyAndThereAreMissionsToComplete() && isUserActive)
				{
					#line 130 "MegabonusTableIndicatorPresenter.hx"
					this.increaseMegabonusMissionProgress();
				}
			}

			#line 130 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Tells the feature model that an update started only when updateMegabonusMissionIndicator
		/// reported that it began an animation or showed the indicator.
		/// </summary>
		public virtual void updateIndicator()
		{
			unchecked
			{
				#line 135 "MegabonusTableIndicatorPresenter.hx"
				if (this.updateMegabonusMissionIndicator())
				{
					#line 137 "MegabonusTableIndicatorPresenter.hx"
					this._featureModel.onUpdateAnimStarted.emit();
				}
			}

			#line 137 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Pushes the service's progress into the model and returns true when it started visible
		/// work. There are two such cases: the model accepted the new progress and a sequence was
		/// queued, or the indicator is active but hidden and idle display is allowed, so it is
		/// shown. Otherwise it returns false and, when nothing is animating, reports an empty
		/// update.
		/// </summary>
		public virtual bool updateMegabonusMissionIndicator()
		{
			unchecked
			{
				#line 143 "MegabonusTableIndicatorPresenter.hx"
				string currentMethodName = "updateMegabonusMissionIndicator";
				#line 142 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", currentMethodName), ": Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateMegabonusMissionIndicator", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{145.0}));
				#line 145 "MegabonusTableIndicatorPresenter.hx"
				// Read once so that _model.update and the log both use the same value.
				int progress = this._megabonusService.get_handMissionProgress();
				#line 146 "MegabonusTableIndicatorPresenter.hx"
				// Taken from service state before the update. When it is false, the progression
				// animation gets a trailing hide, so an indicator that is not meant to stay up is
				// shown only for the animation.
				bool wasVisible = this.isMegabonusIndicatorActive();
				#line 148 "MegabonusTableIndicatorPresenter.hx"
				// A true result means the model now holds the new progress. Every action built
				// below reads the model at build time, so this update must come first.
				if (this._model.update(progress))
				{
					#line 150 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", currentMethodName), ": Model was updated. Run progress animation."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateMegabonusMissionIndicator", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{150.0}));
					#line 152 "MegabonusTableIndicatorPresenter.hx"
					// Any queued or shown tooltip is removed so it does not overlap the progress
					// sequence.
					this._tooltipActionPlayer.clear();
					#line 153 "MegabonusTableIndicatorPresenter.hx"
					this._tooltip.hide();
					#line 155 "MegabonusTableIndicatorPresenter.hx"
					// Steps run in this order: mark the animation as started, set the tooltip
					// state from the updated model, play the progression animation, mark it
					// finished, and emit onUpdateFinished(true). Because updateAnimationInProgress
					// is raised inside the sequence, other entry points only see it once the
					// player reaches that step.
					this._actionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.funcAction(new global::haxe.lang.Closure(this._model, "updateAnimationStarted", 948686534), default(global::haxe.lang.Null<bool>)), this.funcAction(new global::haxe.lang.Closure(this, "updateTooltipStateAccordingModel", 2125459134), default(global::haxe.lang.Null<bool>)), this.getMissionProgressionAnimationAction(!( wasVisible )), this.funcAction(new global::haxe.lang.Closure(this._model, "updateAnimationFinished", 338608717), default(global::haxe.lang.Null<bool>)), this.funcAction(new global::haxe.lang.Closure(this, "onUpdateAnimationsCompleted", 611231476), default(global::haxe.lang.Null<bool>))})), null);
					#line 165 "MegabonusTableIndicatorPresenter.hx"
					return true;
				}

				#line 168 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", currentMethodName), ": Model was not updated."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateMegabonusMissionIndicator", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{163.0}));
				#line 172 "MegabonusTableIndicatorPresenter.hx"
				// The false completion is reported only while no sequence is running, so it cannot
				// arrive ahead of a running sequence's true completion.
				if (!( this._model.updateAnimationInProgress ))
				{
					#line 174 "MegabonusTableIndicatorPresenter.hx"
					this.onEmptyUpdateCompleted();
				}

				#line 177 "MegabonusTableIndicatorPresenter.hx"
				// Re-shows an indicator that the service says is active but the model marks
				// hidden. This happens only when nothing is animating and the feature model allows
				// idle display.
				if (( ( wasVisible && !( this._model.visible ) ) && !( this._model.updateAnimationInProgress ) ) && this._featureModel.isIdleDisplayAllowed)
				{
					#line 179 "MegabonusTableIndicatorPresenter.hx"
					this.showMegabonusMission();
					#line 177 "MegabonusTableIndicatorPresenter.hx"
					return true;
				}

				#line 177 "MegabonusTableIndicatorPresenter.hx"
				return false;
			}

			#line 177 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Final step of the update sequence. True tells listeners that an animated update
		/// finished.
		/// </summary>
		public virtual void onUpdateAnimationsCompleted()
		{
			unchecked
			{
				#line 186 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onUpdateFinished.emit(true);
			}

			#line 186 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Sent when an update changed nothing and no animation is running.
		/// </summary>
		public virtual void onEmptyUpdateCompleted()
		{
			unchecked
			{
				#line 190 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onUpdateFinished.emit(false);
			}

			#line 190 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Builds a new model from the service and brings the UI in line with it in one step. For
		/// progress 3 and target 5, the text becomes "3/5", the bar is set to the model's
		/// completion, and the tooltip state becomes NOT_READY(3, 5).
		/// </summary>
		public virtual void setupMegabonusMission()
		{
			unchecked
			{
				#line 196 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("setupMegabonusMission", ". PR: "), global::haxe.lang.Runtime.toString(this._megabonusService.get_handMissionProgress())), ", T: "), global::haxe.lang.Runtime.toString(this._megabonusService.get_handMissionTarget())), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setupMegabonusMission", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{184.0}));
				#line 197 "MegabonusTableIndicatorPresenter.hx"
				// Progress and target are read again here rather than reused from the log line
				// above, so both come from the service at this moment.
				this._model = new global::heat.megabonus.gameTable.MegabonusTableIndicatorModel(this._megabonusService.get_handMissionProgress(), this._megabonusService.get_handMissionTarget());
				#line 198 "MegabonusTableIndicatorPresenter.hx"
				this.updateMegabonusTextProgressUI();
				#line 199 "MegabonusTableIndicatorPresenter.hx"
				this.updateMegabonusMissionProgressUI();
				#line 201 "MegabonusTableIndicatorPresenter.hx"
				this.updateTooltipStateAccordingModel();
				#line 203 "MegabonusTableIndicatorPresenter.hx"
				// Below the target the mission is not complete, so the streak-ready flag is
				// cleared for the next completion.
				if (this._model.missionProgress < this._model.missionTarget)
				{
					#line 205 "MegabonusTableIndicatorPresenter.hx"
					this._isDailyStreakReadyShowed = false;
				}
			}

			#line 205 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// IPresenter entry point. A direct cast throws InvalidCastException for any object that is
		/// not a SceneView.
		/// </summary>
		public virtual void initWithView(object view)
		{
			unchecked
			{
				#line 210 "MegabonusTableIndicatorPresenter.hx"
				this.initWithView(((global::heat.views.lobby.games.SceneView) (view) ));
			}

			#line 210 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Builds every part the presenter needs on the given scene. Order matters: the tooltip
		/// must exist before setupMegabonusMission, because that method sets the tooltip's state.
		/// Both branches leave a non-null _model, which hide and the click handler read. The action
		/// players come last.
		/// </summary>
		public virtual void initWithView(global::heat.views.lobby.games.SceneView view)
		{
			unchecked
			{
				#line 213 "MegabonusTableIndicatorPresenter.hx"
				this.view = view;
				#line 215 "MegabonusTableIndicatorPresenter.hx"
				// Created directly rather than through the factory and bound to the same scene, so
				// tooltip actions animate nodes inside this view.
				this._tooltip = new global::heat.megabonus.gameTable.MegabonusTooltipViewPresenter();
				#line 216 "MegabonusTableIndicatorPresenter.hx"
				this._tooltip.initWithView(this.view);
				#line 218 "MegabonusTableIndicatorPresenter.hx"
				// The confirmation popup comes from the presenter factory, and its view is added
				// as a child of the scene on the next line. Dispose removes that child before
				// disposing the popup.
				this._confirmationPopup = this._presenterFactory.createAndInitialize_heat_views_lobby_games_megabonus_SceneMegaBonusConfirmationPopupView_heat_megabonus_gameTable_MegabonusLeaveTableConfirmationPresenter(typeof(global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter));
				#line 219 "MegabonusTableIndicatorPresenter.hx"
				// A spin click in the popup is forwarded straight to openMegabonus's emit.
				this._confirmationPopup.spinNowClicked.add(new global::haxe.lang.Closure(this.openMegabonus, "emit", 1125490259));
				#line 220 "MegabonusTableIndicatorPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._confirmationPopup.view) ));
				#line 222 "MegabonusTableIndicatorPresenter.hx"
				// The sound node is added under view.megabonus, the same node whose filtered
				// events trigger its sounds in onViewEvent.
				this._megabonusSounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsMegabonusView>(typeof(global::heat.views.lobby.sounds.SoundsMegabonusView));
				#line 223 "MegabonusTableIndicatorPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.view.megabonus) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._megabonusSounds) ));
				#line 225 "MegabonusTableIndicatorPresenter.hx"
				// The filter is added to view.megabonus's EventFilters on the following line, so
				// named events from that subtree reach onViewEvent.
				this._megabonusEventFilter = new global::momo.system.ParamEventFilter();
				#line 226 "MegabonusTableIndicatorPresenter.hx"
				this._megabonusEventFilter.onParamEvent.add(new global::haxe.lang.Closure(this, "onViewEvent", 1486625366));
				#line 227 "MegabonusTableIndicatorPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (view.megabonus) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._megabonusEventFilter) ));
				#line 228 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = view.btnMegabonus;
				#line 228 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = tmp;
				#line 228 "MegabonusTableIndicatorPresenter.hx"
				// Dispose removes this handler with -=. A new delegate to the same instance method
				// compares equal, so that removal matches this subscription.
				button.Clicked += new global::System.Action(this.onMissionTooltipButtonClicked);
				#line 230 "MegabonusTableIndicatorPresenter.hx"
				// The spinner ticks on the megabonus node's frame pulse and turns the wheel node.
				this._megabonusWheelSpinner = new global::heat.megabonus.MegabonusButtonWheelSpinner(( (global::Evtero.Scene.V3.ControlNode) (view.megabonus) ).FramePulse, new Array<object>(new object[]{view.wheelRot}));
				#line 232 "MegabonusTableIndicatorPresenter.hx"
				// When the indicator is active, the model and UI start from the service's real
				// numbers.
				if (this.isMegabonusIndicatorActive())
				{
					#line 234 "MegabonusTableIndicatorPresenter.hx"
					this.setupMegabonusMission();
				}
				else
				{
					#line 238 "MegabonusTableIndicatorPresenter.hx"
					// A placeholder model at 0/0 keeps later reads of _model.visible and
					// updateAnimationInProgress from hitting null while the indicator is inactive.
					this._model = new global::heat.megabonus.gameTable.MegabonusTableIndicatorModel(0, 0);
				}

				#line 240 "MegabonusTableIndicatorPresenter.hx"
				// Both players tick on the same frame pulse as the spinner, so indicator and
				// tooltip animations advance together with the scene.
				this._actionPlayer = new global::lorvinor.utils.ActionPlayer(( (global::Evtero.Scene.V3.ControlNode) (this.view.megabonus) ).FramePulse);
				#line 241 "MegabonusTableIndicatorPresenter.hx"
				this._tooltipActionPlayer = new global::lorvinor.utils.ActionPlayer(( (global::Evtero.Scene.V3.ControlNode) (this.view.megabonus) ).FramePulse);
			}

			#line 241 "MegabonusTableIndicatorPresenter.hx"
		}

		public virtual global::System.Type getViewType()
		{
			unchecked
			{
				#line 244 "MegabonusTableIndicatorPresenter.hx"
				throw global::haxe.lang.HaxeException.wrap(new global::momo.cs.errors.NotImplementedException("getViewType"));
			}
		}

		/// <summary>
		/// Shows the indicator once. A second call while the model is visible returns early. The
		/// tooltip's state chooses the animation: not-ready gets the plain show, which also
		/// schedules the automatic tooltip, and ready gets the ready show. Visibility is set at
		/// once, not when the animation ends.
		/// </summary>
		public virtual void showMegabonusMission()
		{
			unchecked
			{
				#line 248 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("showMegabonusMission", ":"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showMegabonusMission", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{232.0}));
				#line 249 "MegabonusTableIndicatorPresenter.hx"
				if (this._model.visible)
				{
					#line 251 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat("showMegabonusMission", ": Model visible is true. Return;"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showMegabonusMission", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{234.0}));
					#line 249 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 254 "MegabonusTableIndicatorPresenter.hx"
				// This relies on updateTooltipStateAccordingModel having run for the current
				// model, since that method sets the state tested here.
				if (this._tooltip.isNotReadyState())
				{
					#line 256 "MegabonusTableIndicatorPresenter.hx"
					this.runMegabonusIndicatorShowAnimation();
				}
				else
				{
					#line 260 "MegabonusTableIndicatorPresenter.hx"
					this.runMegabonusIndicatorReadyShowAnimation();
				}

				#line 262 "MegabonusTableIndicatorPresenter.hx"
				this._model.visible = true;
			}

			#line 262 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Mirror of showMegabonusMission. It does nothing when the model is already hidden;
		/// otherwise it plays the daily-streak hide or the plain hide chosen by tooltip state,
		/// hides the tooltip, and clears visibility.
		/// </summary>
		public virtual void hideMegabonusMission()
		{
			unchecked
			{
				#line 266 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("hideMegabonusMission", ": Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideMegabonusMission", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{248.0}));
				#line 267 "MegabonusTableIndicatorPresenter.hx"
				if (!( this._model.visible ))
				{
					#line 269 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat("hideMegabonusMission", ": Model visible is false. Return;"), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hideMegabonusMission", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{250.0}));
					#line 267 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 272 "MegabonusTableIndicatorPresenter.hx"
				// Daily-streak hides come in four variants, chosen by tooltip state and by
				// _isDailyStreakFull.
				if (this._megabonusService.get_isDailyStreak())
				{
					#line 274 "MegabonusTableIndicatorPresenter.hx"
					this.hideMegaBonusWithDailyStreak();
				}
				else
				{
					#line 278 "MegabonusTableIndicatorPresenter.hx"
					if (this._tooltip.isNotReadyState())
					{
						#line 280 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusHide();
					}
					else
					{
						#line 284 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusReadyHide();
					}
				}

				#line 287 "MegabonusTableIndicatorPresenter.hx"
				this._tooltip.hide();
				#line 289 "MegabonusTableIndicatorPresenter.hx"
				this._model.visible = false;
			}

			#line 289 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Takes down everything that the constructor and initWithView set up. It assumes
		/// initWithView ran, because view and view.btnMegabonus are used without a null check.
		/// </summary>
		public virtual void Dispose()
		{
			unchecked
			{
				#line 295 "MegabonusTableIndicatorPresenter.hx"
				// The feature-model subscriptions go first, so signals arriving later no longer
				// reach a presenter whose parts are nulled below.
				this._featureModel.onHide.remove(new global::haxe.lang.Closure(this, "hide", 1158558914));
				#line 296 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onForceUpdate.remove(new global::haxe.lang.Closure(this, "forceUpdate", 1786605140));
				#line 297 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onNewTable.remove(new global::haxe.lang.Closure(this, "setNewTable", 1586414928));
				#line 298 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onUpdateProgress.remove(new global::haxe.lang.Closure(this, "updateProgress", 995420886));
				#line 299 "MegabonusTableIndicatorPresenter.hx"
				this._featureModel.onUpdateIndicator.remove(new global::haxe.lang.Closure(this, "updateIndicator", 1664661638));
				#line 329 "MegabonusTableIndicatorPresenter.hx"
				// The players are cleared first: clearing runs the steps of pending sequences,
				// which touch the sounds, the spinner, the tooltip and the view.
				if (this._actionPlayer != null)
				{
					#line 331 "MegabonusTableIndicatorPresenter.hx"
					this._actionPlayer.clear();
					#line 332 "MegabonusTableIndicatorPresenter.hx"
					this._actionPlayer = null;
				}

				#line 335 "MegabonusTableIndicatorPresenter.hx"
				if (this._tooltipActionPlayer != null)
				{
					#line 337 "MegabonusTableIndicatorPresenter.hx"
					this._tooltipActionPlayer.clear();
					#line 338 "MegabonusTableIndicatorPresenter.hx"
					this._tooltipActionPlayer = null;
				}

				#line 301 "MegabonusTableIndicatorPresenter.hx"
				// The sounds node is removed with Remove and the reference cleared, so
				// Dispose can run again without removing it twice.
				if (this._megabonusSounds != null)
				{
					#line 303 "MegabonusTableIndicatorPresenter.hx"
					((global::Evtero.Scene.V3.ContainerNode) (this.view.megabonus) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._megabonusSounds) ), global::Evtero.Components.ComponentRemoveMode.Remove);
					#line 304 "MegabonusTableIndicatorPresenter.hx"
					this._megabonusSounds = null;
				}

				#line 307 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusEventFilter != null)
				{
					#line 309 "MegabonusTableIndicatorPresenter.hx"
					// Order inside this block: stop routing to onViewEvent, detach the filter from
					// the megabonus node, drop any remaining listeners, then release the filter.
					this._megabonusEventFilter.onParamEvent.remove(new global::haxe.lang.Closure(this, "onViewEvent", 1486625366));
					#line 310 "MegabonusTableIndicatorPresenter.hx"
					((global::Evtero.Scene.V3.ContainerNode) (this.view.megabonus) ).EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._megabonusEventFilter) ));
					#line 311 "MegabonusTableIndicatorPresenter.hx"
					this._megabonusEventFilter.removeAllEventListeners();
					#line 312 "MegabonusTableIndicatorPresenter.hx"
					this._megabonusEventFilter = null;
				}

				#line 315 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode tmp = this.view.btnMegabonus;
				#line 315 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = tmp;
				#line 315 "MegabonusTableIndicatorPresenter.hx"
				// Matches the += in initWithView.
				button.Clicked -= new global::System.Action(this.onMissionTooltipButtonClicked);
				#line 317 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusWheelSpinner != null)
				{
					#line 319 "MegabonusTableIndicatorPresenter.hx"
					// Disposing the spinner lets it stop using the frame pulse it was given.
					this._megabonusWheelSpinner.dispose();
					#line 320 "MegabonusTableIndicatorPresenter.hx"
					this._megabonusWheelSpinner = null;
				}

				#line 323 "MegabonusTableIndicatorPresenter.hx"
				if (this._tooltip != null)
				{
					#line 325 "MegabonusTableIndicatorPresenter.hx"
					this._tooltip.Dispose();
					#line 326 "MegabonusTableIndicatorPresenter.hx"
					this._tooltip = null;
				}

				#line 341 "MegabonusTableIndicatorPresenter.hx"
				if (this._confirmationPopup != null)
				{
					#line 343 "MegabonusTableIndicatorPresenter.hx"
					((global::Evtero.Scene.V3.ContainerNode) (this.view) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._confirmationPopup.view) ), global::Evtero.Components.ComponentRemoveMode.Remove);
					#line 344 "MegabonusTableIndicatorPresenter.hx"
					this._confirmationPopup.Dispose();
					#line 345 "MegabonusTableIndicatorPresenter.hx"
					this._confirmationPopup = null;
				}
			}

			#line 345 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// True only when the service reports an open mission and no waiting time. For example,
		/// hasMissionToComplete true and isTimeLeft true gives false.
		/// </summary>
		public virtual bool megabonusIsReadyAndThereAreMissionsToComplete()
		{
			unchecked
			{
				#line 351 "MegabonusTableIndicatorPresenter.hx"
				return this._megabonusService.get_hasMissionToComplete() && !( this._megabonusService.get_isTimeLeft() );
			}

			#line 351 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Decides whether the indicator belongs on screen, checking in order. An open mission with
		/// no waiting time gives true. Waiting time gives false. Otherwise
		/// isMegabonusFromTableEnabled decides. For example, no open mission, no waiting time and
		/// table megabonus enabled gives true.
		/// </summary>
		public virtual bool isMegabonusIndicatorActive()
		{
			unchecked
			{
				#line 355 "MegabonusTableIndicatorPresenter.hx"
				if (this.megabonusIsReadyAndThereAreMissionsToComplete())
				{
					#line 357 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat("isMegabonusIndicatorActive", ". Megabonus is ready and there are missions to complete. Return true."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"isMegabonusIndicatorActive", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{322.0}));
					#line 358 "MegabonusTableIndicatorPresenter.hx"
					return true;
				}

				#line 361 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isTimeLeft())
				{
					#line 363 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat("isMegabonusIndicatorActive", ". There is a time for wait."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"isMegabonusIndicatorActive", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{326.0}));
					#line 364 "MegabonusTableIndicatorPresenter.hx"
					return false;
				}

				#line 367 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isMegabonusFromTableEnabled())
				{
					#line 369 "MegabonusTableIndicatorPresenter.hx"
					return true;
				}

				#line 372 "MegabonusTableIndicatorPresenter.hx"
				return false;
			}

			#line 372 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Chooses the progression sequence from the updated model. Every branch starts with the
		/// show action, which is empty if already visible. A complete mission keeps the indicator
		/// when the bonus can start from the table and hides it otherwise. An incomplete mission
		/// hides afterwards only when hideAfterUpdate is set, so hideAfterUpdate has no effect once
		/// the mission is complete.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getMissionProgressionAnimationAction(bool hideAfterUpdate)
		{
			unchecked
			{
				#line 379 "MegabonusTableIndicatorPresenter.hx"
				if (this._model.get_isComplete())
				{
					#line 381 "MegabonusTableIndicatorPresenter.hx"
					if (this._megabonusService.get_isMegabonusFromTableEnabled())
					{
						#line 383 "MegabonusTableIndicatorPresenter.hx"
						return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.getShowMegabonusIndicatorAction(), this.getMissionCompletedAnimationWithoutHideAction()}));
					}

					#line 385 "MegabonusTableIndicatorPresenter.hx"
					return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.getShowMegabonusIndicatorAction(), this.getMissionCompletedAnimationWithHideAction()}));
				}

				#line 388 "MegabonusTableIndicatorPresenter.hx"
				if (hideAfterUpdate)
				{
					#line 390 "MegabonusTableIndicatorPresenter.hx"
					return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.getShowMegabonusIndicatorAction(), this.getLinearMissionProgressionWithHideAnimationAction()}));
				}

				#line 392 "MegabonusTableIndicatorPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.getShowMegabonusIndicatorAction(), this.getLinearMissionProgressionAnimationAction()}));
			}

			#line 392 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Runs the completed animation and a watcher side by side. The watcher waits for the
		/// tooltip's onHideMegabonus and then starts the hide-from-ready animation, so the
		/// indicator leaves only after the tooltip signals it.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getMissionCompletedAnimationWithHideAction()
		{
			unchecked
			{
				#line 401 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.AbstractAction missionCompletedAnimation = this.getMissionCompletedAnimationWithoutHideAction();
				#line 403 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.WaitAction waitForMegabonusHidden = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._tooltip.onHideMegabonus, "addOnce", 99598402)}, new int[0], new double[0]));
				#line 404 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence hideAfterTooltipSequence = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{waitForMegabonusHidden, this.funcAction(new global::haxe.lang.Closure(this, "startHideFromReadyAnimation", 1669684367), default(global::haxe.lang.Null<bool>))}));
				#line 401 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.Parallel missionCompletedTooltipDisplayWithDelay = new global::Evtero.Actions.Parallel(new global::Evtero.Actions.AbstractAction[]{missionCompletedAnimation, hideAfterTooltipSequence});
				#line 408 "MegabonusTableIndicatorPresenter.hx"
				return missionCompletedTooltipDisplayWithDelay;
			}

			#line 408 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Builds the ready-state sequence. It starts the ready animation, then runs two branches
		/// in parallel. One waits for the view's "changeTxt" event, applies the text step and
		/// animates the bar. The other waits for "ready_animation_finished" and then plays the
		/// show, wait and hide of the completed-mission tooltip. Each wait ends only when
		/// onViewEvent fires its signal.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getMissionCompletedAnimationWithoutHideAction()
		{
			unchecked
			{
				#line 417 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis = this;
				#line 419 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.AbstractAction startReadyAnimationAction = this.funcAction(new global::haxe.lang.Closure(this, "startReadyAnimation", 1595718179), default(global::haxe.lang.Null<bool>));
				#line 422 "MegabonusTableIndicatorPresenter.hx"
				// addOnce makes each wait a one-shot subscription, so a later event with the same
				// name does not re-trigger this sequence.
				global::momo.ext.actions.WaitAction waitForTextChange = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._onChangeText, "addOnce", 99598402)}, new int[0], new double[0]));
				#line 423 "MegabonusTableIndicatorPresenter.hx"
				// The text step runs the companion function object, which captures this presenter.
				global::Evtero.Actions.AbstractAction updateTextAction = this.funcAction(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_getMissionCompletedAnimationWithoutHideAction_377__Fun(_gthis), default(global::haxe.lang.Null<bool>));
				#line 424 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.AbstractAction updateProgressAnimationAction = this.getUpdateProgressAnimationAction();
				#line 425 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence megabonusIndicatorReadyStateAnimation = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{waitForTextChange, updateTextAction, updateProgressAnimationAction}));
				#line 428 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.WaitAction waitForReadyAnimationFinished = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._onReadyAnimationFinished, "addOnce", 99598402)}, new int[0], new double[0]));
				#line 429 "MegabonusTableIndicatorPresenter.hx"
				// Built now, but it plays only after the view reports that the ready animation has
				// finished.
				global::Evtero.Actions.AbstractAction missionCompletedTooltipDisplayAction = this.getCompletedMissionTooltipAnimationAction();
				#line 431 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence megabonusIndicatorAndMegabonusTooltipReadyStateAnimation = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{waitForReadyAnimationFinished, missionCompletedTooltipDisplayAction}));
				#line 437 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.Parallel megabonusIndicatorReadyStateAndMegabonusTooltipReadyStateParallelAnimation = new global::Evtero.Actions.Parallel(new global::Evtero.Actions.AbstractAction[]{megabonusIndicatorReadyStateAnimation, megabonusIndicatorAndMegabonusTooltipReadyStateAnimation});
				#line 427 "MegabonusTableIndicatorPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{startReadyAnimationAction, megabonusIndicatorReadyStateAndMegabonusTooltipReadyStateParallelAnimation}));
			}

			#line 427 "MegabonusTableIndicatorPresenter.hx"
		}

		public virtual global::Evtero.Actions.AbstractAction getCompletedMissionTooltipAnimationAction()
		{
			unchecked
			{
				#line 444 "MegabonusTableIndicatorPresenter.hx"
				// Tooltip show, hold for TOOLTIP_READY_DISPLAYING_TIME, then tooltip hide, in that
				// order.
				global::Evtero.Actions.Interval.EmptyIntervalAction waitAction = new global::Evtero.Actions.Interval.EmptyIntervalAction(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.TOOLTIP_READY_DISPLAYING_TIME);
				#line 445 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence megabonusTooltipCompleteDisplayAnimation = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this._tooltip.getShowAction(), waitAction, this._tooltip.getHideAction()}));
				#line 446 "MegabonusTableIndicatorPresenter.hx"
				return megabonusTooltipCompleteDisplayAnimation;
			}

			#line 446 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Plays the view's card-turn animation and then the progress-bar update, as a single
		/// sequence.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getLinearMissionProgressionAnimationAction()
		{
			unchecked
			{
				#line 459 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence progressSequence = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.funcAction(new global::haxe.lang.Closure(this.view, "iconCards_CardTurn", 1412737346), default(global::haxe.lang.Null<bool>)), this.getUpdateProgressAnimationAction()}));
				#line 458 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence megabonusIndicatorProgressAnimation = progressSequence;
				#line 462 "MegabonusTableIndicatorPresenter.hx"
				return megabonusIndicatorProgressAnimation;
			}

			#line 462 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Appends hideMegabonusMission after the linear progression. That method does nothing if
		/// the model is already hidden at that point.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getLinearMissionProgressionWithHideAnimationAction()
		{
			unchecked
			{
				#line 472 "MegabonusTableIndicatorPresenter.hx"
				return new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.getLinearMissionProgressionAnimationAction(), this.funcAction(new global::haxe.lang.Closure(this, "hideMegabonusMission", 1031142081), default(global::haxe.lang.Null<bool>))}));
			}

			#line 472 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// The bar's target value comes from _model.get_completion() when this action is built, not
		/// when it plays. The model must therefore already hold the new progress, which
		/// updateMegabonusMissionIndicator ensures by calling _model.update first. A companion step
		/// runs before the bar animation.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getUpdateProgressAnimationAction()
		{
			unchecked
			{
				#line 481 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis = this;
				#line 482 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence linearUpdateProgressAnimation = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.funcAction(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_getUpdateProgressAnimationAction_415__Fun(_gthis), default(global::haxe.lang.Null<bool>)), global::momo.ext.actions.AnimateProgressBarValueAction.fromCurrent(this.view.missionProgress, ((float) (this._model.get_completion()) ), global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.MISSION_PROGRESS_DURATION)}));
				#line 483 "MegabonusTableIndicatorPresenter.hx"
				return linearUpdateProgressAnimation;
			}

			#line 483 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Chooses the daily-streak ready animation when the service reports a streak and the plain
		/// ready animation otherwise.
		/// </summary>
		public virtual void startReadyAnimation()
		{
			unchecked
			{
				#line 487 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isDailyStreak())
				{
					#line 489 "MegabonusTableIndicatorPresenter.hx"
					this.startReadyAnimationWithDailyStreak();
					#line 487 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 487 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable._MegabonusTableIndicatorView.MegabonusTableIndicatorView_Impl_.startReadyAnimation(this.view);
			}

			#line 487 "MegabonusTableIndicatorPresenter.hx"
		}

		public virtual void startReadyAnimationWithDailyStreak()
		{
			unchecked
			{
				#line 494 "MegabonusTableIndicatorPresenter.hx"
				this.view.megabonus_MegabonusStreakReady();
			}

			#line 494 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// The tooltip-driven exit for a ready indicator: daily-streak variant or plain ready hide.
		/// </summary>
		public virtual void startHideFromReadyAnimation()
		{
			unchecked
			{
				#line 500 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isDailyStreak())
				{
					#line 502 "MegabonusTableIndicatorPresenter.hx"
					this.startHideFromReadyAnimationWithDailyStreak();
					#line 500 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 505 "MegabonusTableIndicatorPresenter.hx"
				this.view.megabonus_MegabonusReadyHide();
			}

			#line 505 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Picks Full or Short from the variant that was shown, then resets the flag so the next
		/// show decides afresh.
		/// </summary>
		public virtual void startHideFromReadyAnimationWithDailyStreak()
		{
			unchecked
			{
				#line 510 "MegabonusTableIndicatorPresenter.hx"
				if (this._isDailyStreakFull)
				{
					#line 512 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusStreakReadyHideFull();
				}
				else
				{
					#line 516 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusStreakReadyHideShort();
				}

				#line 518 "MegabonusTableIndicatorPresenter.hx"
				this._isDailyStreakFull = false;
			}

			#line 518 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Writes "progress/target" into the text line. For example, missionProgress 4 and
		/// missionTarget 10 give "4/10".
		/// </summary>
		public virtual void updateMegabonusTextProgressUI()
		{
			unchecked
			{
				#line 523 "MegabonusTableIndicatorPresenter.hx"
				( (global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtProgress) )).FormattedTextLine ).Text = ( ( global::haxe.lang.Runtime.toString(this._model.missionProgress) + "/" ) + global::haxe.lang.Runtime.toString(this._model.missionTarget) );
			}

			#line 523 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Sets the bar at once without animation. It is used when the model is rebuilt, and
		/// animated updates go through getUpdateProgressAnimationAction.
		/// </summary>
		public virtual void updateMegabonusMissionProgressUI()
		{
			unchecked
			{
				#line 529 "MegabonusTableIndicatorPresenter.hx"
				this.view.missionProgress.Numeric.Value = ( (float) (this._model.get_completion()) );
			}

			#line 534 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Maps the model to a tooltip state. Complete with table megabonus enabled gives
		/// READY_IN_GAME. Complete without it gives READY_IN_LOBBY. Anything else gives NOT_READY
		/// with the progress and target. The show, hide and click paths branch on the resulting
		/// isNotReadyState.
		/// </summary>
		public virtual void updateTooltipStateAccordingModel()
		{
			unchecked
			{
				#line 537 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("updateTooltipStateAccordingModel", "."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"updateTooltipStateAccordingModel", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{461.0}));
				#line 539 "MegabonusTableIndicatorPresenter.hx"
				if (this._model.get_isComplete())
				{
					#line 541 "MegabonusTableIndicatorPresenter.hx"
					if (this._megabonusService.get_isMegabonusFromTableEnabled())
					{
						#line 543 "MegabonusTableIndicatorPresenter.hx"
						this._tooltip.setState(global::heat.megabonus.gameTable.MegabonusTooltipState.READY_IN_GAME);
					}
					else
					{
						#line 547 "MegabonusTableIndicatorPresenter.hx"
						this._tooltip.setState(global::heat.megabonus.gameTable.MegabonusTooltipState.READY_IN_LOBBY);
					}
				}
				else
				{
					#line 551 "MegabonusTableIndicatorPresenter.hx"
					this._tooltip.setState(global::heat.megabonus.gameTable.MegabonusTooltipState.NOT_READY(this._model.missionProgress, this._model.missionTarget));
				}
			}

			#line 551 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Returns an empty action if the model is visible when the action is built. Otherwise it
		/// builds reset, show animation, and a wait for the view's "megabonus_opened" event, so the
		/// progression steps after it start only once the view reports that it has opened.
		/// </summary>
		public virtual global::Evtero.Actions.AbstractAction getShowMegabonusIndicatorAction()
		{
			unchecked
			{
				#line 559 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis = this;
				#line 561 "MegabonusTableIndicatorPresenter.hx"
				if (this._model.visible)
				{
					#line 563 "MegabonusTableIndicatorPresenter.hx"
					return new global::momo.ext.actions.EmptyAction();
				}

				#line 571 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.AbstractAction resetMegabonusIndicatorAction = this.funcAction(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_getShowMegabonusIndicatorAction_478__Fun(_gthis), default(global::haxe.lang.Null<bool>));
				#line 572 "MegabonusTableIndicatorPresenter.hx"
				global::Evtero.Actions.FuncAction runMegabonusIndicatorShowAnimationAction = this.funcAction(new global::haxe.lang.Closure(this, "runMegabonusIndicatorShowAnimation", 1821287354), default(global::haxe.lang.Null<bool>));
				#line 574 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.WaitAction waitForMegabonusOpened = new global::momo.ext.actions.WaitAction(new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{new global::haxe.lang.Closure(this._onMegabonusOpened, "addOnce", 99598402)}, new int[0], new double[0]));
				#line 571 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence showSequence = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{resetMegabonusIndicatorAction, runMegabonusIndicatorShowAnimationAction, waitForMegabonusOpened}));
				#line 576 "MegabonusTableIndicatorPresenter.hx"
				global::momo.ext.actions.SingleFrameSequence showMegabonusIndicatorAction = showSequence;
				#line 578 "MegabonusTableIndicatorPresenter.hx"
				return showMegabonusIndicatorAction;
			}

			#line 578 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Plays the daily-streak or plain show, switches the spinner to mission speed, and may
		/// queue the automatic tooltip.
		/// </summary>
		public virtual void runMegabonusIndicatorShowAnimation()
		{
			unchecked
			{
				#line 588 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("runMegabonusIndicatorShowAnimation", ": Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"runMegabonusIndicatorShowAnimation", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{487.0}));
				#line 590 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isDailyStreak())
				{
					#line 592 "MegabonusTableIndicatorPresenter.hx"
					this.showMegaBonusWithDailyStreak();
				}
				else
				{
					#line 596 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusShow();
				}

				#line 599 "MegabonusTableIndicatorPresenter.hx"
				this._megabonusWheelSpinner.setMissionStateSpeed();
				#line 601 "MegabonusTableIndicatorPresenter.hx"
				this.showMissionTooltip();
			}

			#line 601 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Queues the automatic tooltip when the service enables it and either progress is odd or
		/// the table is new and progress is positive. For example, progress 3 qualifies, progress 4
		/// qualifies only on a new table, and progress 0 never does. Because the sequence sits on
		/// _tooltipActionPlayer, any clear of that player cancels it.
		/// </summary>
		public virtual void showMissionTooltip()
		{
			unchecked
			{
				#line 609 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis = this;
				#line 610 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isAutoMissionTooltip())
				{
					#line 613 "MegabonusTableIndicatorPresenter.hx"
					if (( ( ( this._model.missionProgress % 2 ) == 1 ) || ( this.isNewTable && ( this._model.missionProgress > 0 ) ) ))
					{
						#line 615 "MegabonusTableIndicatorPresenter.hx"
						// The sequence is a delay (3000 on a new table, 2000 otherwise), a
						// companion step, AUTO_TOOLTIP_CLOSE_DELAY, and a second companion step.
						this._tooltipActionPlayer.push(new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{new global::Evtero.Actions.Interval.EmptyIntervalAction(( this.isNewTable ? global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_NEW_TABLE_DELAY : global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_REGULAR_DELAY )), this.funcAction(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_showMissionTooltip_502__Fun(_gthis), default(global::haxe.lang.Null<bool>)), new global::Evtero.Actions.Interval.EmptyIntervalAction(global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_CLOSE_DELAY), this.funcAction(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_showMissionTooltip_509__Fun(_gthis), default(global::haxe.lang.Null<bool>))})), null);
					}
				}
			}

			#line 615 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Ready-state show. It plays the daily-streak or plain ready animation and sets the
		/// spinner to ready speed. No automatic tooltip is queued here.
		/// </summary>
		public virtual void runMegabonusIndicatorReadyShowAnimation()
		{
			unchecked
			{
				#line 627 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat("runMegabonusIndicatorReadyShowAnimation", ": Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"runMegabonusIndicatorReadyShowAnimation", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{517.0}));
				#line 629 "MegabonusTableIndicatorPresenter.hx"
				if (this._megabonusService.get_isDailyStreak())
				{
					#line 631 "MegabonusTableIndicatorPresenter.hx"
					this.showReadyMegaBonusWithDailyStreak();
				}
				else
				{
					#line 635 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusReadyShow();
				}

				#line 638 "MegabonusTableIndicatorPresenter.hx"
				this._megabonusWheelSpinner.setReadyStateSpeed();
			}

			#line 638 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Shows the full streak animation on the last hand or on a table not yet recorded this
		/// session; otherwise it shows the short one. A full show records the table under
		/// _currentBigBlind and sets _isDailyStreakFull. For example, the first show at a table
		/// records it as full, and a later show on the same table below completion 1.0 is short.
		/// </summary>
		public virtual void showMegaBonusWithDailyStreak()
		{
			unchecked
			{
				#line 641 "MegabonusTableIndicatorPresenter.hx"
				bool showFull = false;
				#line 641 "MegabonusTableIndicatorPresenter.hx"
				if (this.isLastHand())
				{
					#line 641 "MegabonusTableIndicatorPresenter.hx"
					showFull = true;
				}
				else
				{
					#line 641 "MegabonusTableIndicatorPresenter.hx"
					if (!( this._sessionDataProvider.isAlreadyPlayedOnThisTable(this._currentBigBlind) ))
					{
						#line 641 "MegabonusTableIndicatorPresenter.hx"
						showFull = true;
					}
				}

				#line 641 "MegabonusTableIndicatorPresenter.hx"
				if (showFull)
				{
					#line 643 "MegabonusTableIndicatorPresenter.hx"
					this._sessionDataProvider.addPlayedTable(this._currentBigBlind);
					#line 644 "MegabonusTableIndicatorPresenter.hx"
					this._isDailyStreakFull = true;
					#line 646 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusStreakShowFull();
					#line 641 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 650 "MegabonusTableIndicatorPresenter.hx"
				this.view.megabonus_MegabonusStreakShowShort();
			}

			#line 650 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Ready variant. Only whether the table was already played matters here, not completion. A
		/// new table is recorded and the full variant shown.
		/// </summary>
		public virtual void showReadyMegaBonusWithDailyStreak()
		{
			unchecked
			{
				#line 654 "MegabonusTableIndicatorPresenter.hx"
				if (!( this._sessionDataProvider.isAlreadyPlayedOnThisTable(this._currentBigBlind) ))
				{
					#line 656 "MegabonusTableIndicatorPresenter.hx"
					this._sessionDataProvider.addPlayedTable(this._currentBigBlind);
					#line 657 "MegabonusTableIndicatorPresenter.hx"
					this._isDailyStreakFull = true;
					#line 659 "MegabonusTableIndicatorPresenter.hx"
					this.view.megabonus_MegabonusStreakReadyShowFull();
					#line 654 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 663 "MegabonusTableIndicatorPresenter.hx"
				this.view.megabonus_MegabonusStreakReadyShowShort();
			}

			#line 663 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Exact double comparison: true only when completion equals 1.0.
		/// </summary>
		public virtual bool isLastHand()
		{
			unchecked
			{
				#line 670 "MegabonusTableIndicatorPresenter.hx"
				return ( this._model.get_completion() == ( (double) (1.0) ) );
			}

			#line 670 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Chooses among the four daily-streak hide animations, by not-ready versus ready tooltip
		/// state and by full versus short, then resets the full flag.
		/// </summary>
		public virtual void hideMegaBonusWithDailyStreak()
		{
			unchecked
			{
				#line 674 "MegabonusTableIndicatorPresenter.hx"
				if (this._tooltip.isNotReadyState())
				{
					#line 676 "MegabonusTableIndicatorPresenter.hx"
					if (this._isDailyStreakFull)
					{
						#line 678 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusStreakHideFull();
					}
					else
					{
						#line 682 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusStreakHideShort();
					}
				}
				else
				{
					#line 686 "MegabonusTableIndicatorPresenter.hx"
					if (this._isDailyStreakFull)
					{
						#line 688 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusStreakReadyHideFull();
					}
					else
					{
						#line 692 "MegabonusTableIndicatorPresenter.hx"
						this.view.megabonus_MegabonusStreakReadyHideShort();
					}
				}

				#line 695 "MegabonusTableIndicatorPresenter.hx"
				this._isDailyStreakFull = false;
			}

			#line 695 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Handles clicks on the megabonus button. A hidden indicator ignores them. A ready
		/// indicator whose bonus can start from the table opens the leave-table confirmation once.
		/// Otherwise, clicks during an update animation are ignored, and in the not-ready state the
		/// tooltip is toggled. A ready state without table megabonus does nothing.
		/// </summary>
		public virtual void onMissionTooltipButtonClicked()
		{
			unchecked
			{
				#line 700 "MegabonusTableIndicatorPresenter.hx"
				string currentMethodName = "onMissionTooltipButtonClicked";
				#line 701 "MegabonusTableIndicatorPresenter.hx"
				this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", currentMethodName), "] Call."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMissionTooltipButtonClicked", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{573.0}));
				#line 703 "MegabonusTableIndicatorPresenter.hx"
				if (!( this._model.visible ))
				{
					#line 705 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 708 "MegabonusTableIndicatorPresenter.hx"
				// This check comes before the animation check, so the confirmation can be opened
				// even while an update animation runs.
				if (( !( this._tooltip.isNotReadyState() ) && this._megabonusService.get_isMegabonusFromTableEnabled() ))
				{
					#line 710 "MegabonusTableIndicatorPresenter.hx"
					if (this._confirmationPopup.isDisplayed)
					{
						#line 712 "MegabonusTableIndicatorPresenter.hx"
						this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", currentMethodName), "] Confirmation popup already displayed. Ignoring."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMissionTooltipButtonClicked", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{581.0}));
						#line 714 "MegabonusTableIndicatorPresenter.hx"
						return;
					}

					#line 717 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", currentMethodName), "] Show leave game table confirmation."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMissionTooltipButtonClicked", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{584.0}));
					#line 719 "MegabonusTableIndicatorPresenter.hx"
					// The running indicator sequence is cleared so the confirmation plays at once
					// instead of waiting behind it.
					this._actionPlayer.clear();
					#line 720 "MegabonusTableIndicatorPresenter.hx"
					// Steps: hide the tooltip, tell the feature model the popup is being shown,
					// then run the popup's own show action.
					global::momo.ext.actions.SingleFrameSequence showConfirmationSequence = new global::momo.ext.actions.SingleFrameSequence(new Array<object>(new object[]{this.funcAction(new global::haxe.lang.Closure(this._tooltip, "hide", 1158558914), default(global::haxe.lang.Null<bool>)), this.funcAction(new global::haxe.lang.Closure(this._featureModel.onConfirmationPopupShown, "emit", 1125490259), default(global::haxe.lang.Null<bool>)), this._confirmationPopup.getShowViewAction()}));
					#line 719 "MegabonusTableIndicatorPresenter.hx"
					this._actionPlayer.push(showConfirmationSequence, null);
					#line 727 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 730 "MegabonusTableIndicatorPresenter.hx"
				if (this._model.updateAnimationInProgress)
				{
					#line 732 "MegabonusTableIndicatorPresenter.hx"
					this.logD(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", currentMethodName), "] Update animation is in progress. Ignore."), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onMissionTooltipButtonClicked", "heat.megabonus.gameTable.MegabonusTableIndicatorPresenter", "MegabonusTableIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{595.0}));
					#line 730 "MegabonusTableIndicatorPresenter.hx"
					return;
				}

				#line 734 "MegabonusTableIndicatorPresenter.hx"
				// Only the not-ready tooltip responds to clicks. The ready tooltips are shown and
				// hidden by sequences.
				if (this._tooltip.isNotReadyState())
				{
					#line 736 "MegabonusTableIndicatorPresenter.hx"
					if (this._tooltip.isDisplaying)
					{
						#line 738 "MegabonusTableIndicatorPresenter.hx"
						this._tooltip.hide();
					}
					else
					{
						#line 742 "MegabonusTableIndicatorPresenter.hx"
						this._tooltip.show();
					}
				}
			}

			#line 742 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Asks the service to set hand-mission progress to the current value plus one; for
		/// example, 2 becomes 3. The returned task is completed through the function objects that
		/// wrap tcs. A synchronous throw is unwrapped from HaxeException to its payload and handed
		/// to the same error callback, so the caller still receives tcs.task.
		/// </summary>
		public virtual global::hxasync.Task<Unit> increaseMegabonusMissionProgress()
		{
			unchecked
			{
				#line 749 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter _gthis = this;
				#line 750 "MegabonusTableIndicatorPresenter.hx"
				// No cancellation source is supplied.
				global::hxasync.TaskCompletionSource<Unit> tcs = new global::hxasync.TaskCompletionSource<Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
				#line 751 "MegabonusTableIndicatorPresenter.hx"
				global::haxe.lang.Function onFinallyCallback = new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_546__Fun(tcs);
				#line 758 "MegabonusTableIndicatorPresenter.hx"
				global::haxe.lang.Function updateProgressOnError = new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_366__Fun(onFinallyCallback);
				#line 750 "MegabonusTableIndicatorPresenter.hx"
				try
				{
					#line 760 "MegabonusTableIndicatorPresenter.hx"
					global::hxasync.Task<Unit> updateTask = this._megabonusService.updateHandMissionProgress(( this._megabonusService.get_handMissionProgress() + 1 )).getAwaiter();
					#line 761 "MegabonusTableIndicatorPresenter.hx"
					// Two continuations are chained on the update task. The first receives the
					// presenter, the error callback and tcs. The second receives only the error
					// callback.
					global::hxasync.tools.AsyncCallStack.csWrap<Unit>(updateTask).continueWith<object>(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_33__Fun(_gthis, updateProgressOnError, tcs), null, null).continueWith<object>(new global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter_increaseMegabonusMissionProgress_39__Fun(updateProgressOnError), null, null);
				}
				catch (global::System.Exception caughtException)
				{
					#line 765 "MegabonusTableIndicatorPresenter.hx"
					// Recorded in the runtime's current-exception slot before it is unwrapped.
					global::haxe.lang.Exceptions.exception = caughtException;
					#line 765 "MegabonusTableIndicatorPresenter.hx"
					object error = caughtException;
					#line 765 "MegabonusTableIndicatorPresenter.hx"
					if (( ( error is global::haxe.lang.HaxeException ) ))
					{
						#line 765 "MegabonusTableIndicatorPresenter.hx"
						error = ( (global::haxe.lang.HaxeException) (caughtException) ).obj;
					}

					#line 765 "MegabonusTableIndicatorPresenter.hx"
					object e = error;
					#line 766 "MegabonusTableIndicatorPresenter.hx"
					object exception = e;
					#line 767 "MegabonusTableIndicatorPresenter.hx"
					updateProgressOnError.__hx_invoke1_o(((double) (0) ), exception);
				}

				#line 769 "MegabonusTableIndicatorPresenter.hx"
				return tcs.task;
			}

			#line 769 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Routes named view events. Three of them release the private signals that sequences wait
		/// on, "megabonus_hidden" is forwarded to the feature model, and three sound names restart
		/// the matching sound. Names that match nothing are ignored.
		/// </summary>
		public virtual void onViewEvent(string eventName)
		{
			unchecked
			{
				#line 776 "MegabonusTableIndicatorPresenter.hx"
				if (eventName == "megabonus_opened")
				{
					#line 778 "MegabonusTableIndicatorPresenter.hx"
					this._onMegabonusOpened.emit();
				}
				else
				{
					#line 782 "MegabonusTableIndicatorPresenter.hx"
					if (eventName == "ready_animation_finished")
					{
						#line 784 "MegabonusTableIndicatorPresenter.hx"
						this._onReadyAnimationFinished.emit();
					}
					else
					{
						#line 788 "MegabonusTableIndicatorPresenter.hx"
						if (eventName == "changeTxt")
						{
							#line 790 "MegabonusTableIndicatorPresenter.hx"
							this._onChangeText.emit();
						}
						else
						{
							#line 794 "MegabonusTableIndicatorPresenter.hx"
							if (eventName == "megabonus_hidden")
							{
								#line 796 "MegabonusTableIndicatorPresenter.hx"
								this._featureModel.onHidden.emit();
							}
							else
							{
								#line 800 "MegabonusTableIndicatorPresenter.hx"
								if (eventName == "sndProgressAndWheelSpin")
								{
									#line 802 "MegabonusTableIndicatorPresenter.hx"
									// stopAndPlay restarts the sound, so a repeated event during
									// playback starts it from the beginning.
									global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndProgressAndWheelSpinSound);
								}
								else
								{
									#line 806 "MegabonusTableIndicatorPresenter.hx"
									if (eventName == "sndCardsSpin")
									{
										#line 808 "MegabonusTableIndicatorPresenter.hx"
										global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndCardsSpinSound);
									}
									else
									{
										#line 812 "MegabonusTableIndicatorPresenter.hx"
										if (eventName == "sndMissionComplete")
										{
											#line 814 "MegabonusTableIndicatorPresenter.hx"
											global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndMissionCompleteSound);
										}
									}
								}
							}
						}
					}
				}
			}

			#line 814 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Stores the string form of bigBlind in _currentBigBlind when the value differs from
		/// currentBigBlind, and returns the value passed in.
		/// </summary>
		public virtual double set_currentBigBlind(double bigBlind)
		{
			unchecked
			{
				#line 131 "MegabonusTableIndicatorPresenter.hx"
				if (this.currentBigBlind != bigBlind)
				{
					#line 133 "MegabonusTableIndicatorPresenter.hx"
					this._currentBigBlind = global::Std.@string(bigBlind);
				}

				#line 817 "MegabonusTableIndicatorPresenter.hx"
				return bigBlind;
			}

			#line 817 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Adds the class tag in brackets before the message and passes the position object through
		/// to PFLog.d.
		/// </summary>
		public virtual void logD(string msg, object pos)
		{
			unchecked
			{
				#line 822 "MegabonusTableIndicatorPresenter.hx"
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", "MegabonusTableIndicatorPresenter"), "] "), msg), null, pos);
			}

			#line 822 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Wraps a function in a FuncAction. An absent or false doActionOnEnd becomes an explicit
		/// false. For example, default(Null&lt;bool&gt;) has hasValue false, so doOnEnd is false.
		/// </summary>
		public virtual global::Evtero.Actions.FuncAction funcAction(global::haxe.lang.Function action, global::haxe.lang.Null<bool> doActionOnEnd)
		{
			unchecked
			{
				#line 182 "MegabonusTableIndicatorPresenter.hx"
				bool doOnEnd = doActionOnEnd.hasValue && doActionOnEnd.value;
				#line 184 "MegabonusTableIndicatorPresenter.hx"
				return global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(action, new global::haxe.lang.Null<bool>(doOnEnd, true));
			}

			#line 184 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Reflective write of a double field. Only currentBigBlind is handled here: with
		/// handleProperties it goes through set_currentBigBlind, otherwise it is assigned directly.
		/// Other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				switch (hash)
				{
					case 1054255566:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						if (handleProperties)
						{
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							this.set_currentBigBlind(value);
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							return value;
						}
						else
						{
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							this.currentBigBlind = value;
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							return value;
						}
					}

					default:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				}
			}
		}

		/// <summary>
		/// Reflective write of any field, chosen by the hash of its name. Booleans are converted
		/// with Runtime.toBool, strings with Runtime.toString and objects by cast. Unknown hashes
		/// fall back to the base class. A new field needs a case here, in __hx_getField and in
		/// __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				switch (hash)
				{
					case 284454993:
					{
						#line 43 "MegabonusTableIndicatorPresenter.hx"
						this._isDailyStreakReadyShowed = global::haxe.lang.Runtime.toBool(value);
						#line 43 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 2099639901:
					{
						#line 42 "MegabonusTableIndicatorPresenter.hx"
						this._isDailyStreakFull = global::haxe.lang.Runtime.toBool(value);
						#line 42 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 935153755:
					{
						#line 55 "MegabonusTableIndicatorPresenter.hx"
						this._tooltipActionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						#line 55 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1612896918:
					{
						#line 54 "MegabonusTableIndicatorPresenter.hx"
						this._actionPlayer = ((global::lorvinor.utils.ActionPlayer) (value) );
						#line 54 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1886648568:
					{
						#line 50 "MegabonusTableIndicatorPresenter.hx"
						this._confirmationPopup = ((global::heat.megabonus.gameTable.MegabonusLeaveTableConfirmationPresenter) (value) );
						#line 50 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 608503428:
					{
						#line 48 "MegabonusTableIndicatorPresenter.hx"
						this._tooltip = ((global::heat.megabonus.gameTable.MegabonusTooltipViewPresenter) (value) );
						#line 48 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 583008076:
					{
						#line 53 "MegabonusTableIndicatorPresenter.hx"
						this._megabonusWheelSpinner = ((global::heat.megabonus.MegabonusButtonWheelSpinner) (value) );
						#line 53 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 820396132:
					{
						#line 51 "MegabonusTableIndicatorPresenter.hx"
						this._megabonusEventFilter = ((global::momo.system.ParamEventFilter) (value) );
						#line 51 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 880736530:
					{
						#line 47 "MegabonusTableIndicatorPresenter.hx"
						this._megabonusSounds = ((global::heat.views.lobby.sounds.SoundsMegabonusView) (value) );
						#line 47 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 579858166:
					{
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						this._isMegabonusMissionTooltipShown = global::haxe.lang.Runtime.toBool(value);
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 138373866:
					{
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						this._model = ((global::heat.megabonus.gameTable.MegabonusTableIndicatorModel) (value) );
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 673472754:
					{
						#line 69 "MegabonusTableIndicatorPresenter.hx"
						this._sessionDataProvider = ((global::lorvinor.data.providers.SessionDataProvider) (value) );
						#line 69 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1378451425:
					{
						#line 68 "MegabonusTableIndicatorPresenter.hx"
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
						#line 68 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 102961191:
					{
						#line 67 "MegabonusTableIndicatorPresenter.hx"
						this._megabonusService = ((global::lorvinor.logic.megabonus.MegabonusService) (value) );
						#line 67 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 785484951:
					{
						#line 66 "MegabonusTableIndicatorPresenter.hx"
						this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
						#line 66 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1259394776:
					{
						#line 39 "MegabonusTableIndicatorPresenter.hx"
						this._onMegabonusOpened = ((global::momo.signals.SignalBase0) (value) );
						#line 39 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1784376465:
					{
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						this._onReadyAnimationFinished = ((global::momo.signals.SignalBase0) (value) );
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1643460379:
					{
						#line 87 "MegabonusTableIndicatorPresenter.hx"
						this._onChangeText = ((global::momo.signals.SignalBase0) (value) );
						#line 87 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 699788367:
					{
						#line 52 "MegabonusTableIndicatorPresenter.hx"
						this._currentBigBlind = global::haxe.lang.Runtime.toString(value);
						#line 52 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 138256370:
					{
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						this._featureModel = ((global::heat.megabonus.gameTable.MegabonusFeatureModel) (value) );
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 685575576:
					{
						#line 27 "MegabonusTableIndicatorPresenter.hx"
						this.isNewTable = global::haxe.lang.Runtime.toBool(value);
						#line 27 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					// Same property split as the double setter: handleProperties routes through
					// set_currentBigBlind, otherwise the field is assigned directly.
					case 1054255566:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						if (handleProperties)
						{
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							this.set_currentBigBlind(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							return value;
						}
						else
						{
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							this.currentBigBlind = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							#line 14 "MegabonusTableIndicatorPresenter.hx"
							return value;
						}
					}

					case 942800067:
					{
						#line 23 "MegabonusTableIndicatorPresenter.hx"
						this.openMegabonus = ((global::momo.signals.SignalBase0) (value) );
						#line 23 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					case 1313813093:
					{
						#line 11 "MegabonusTableIndicatorPresenter.hx"
						this.view = ((global::heat.views.lobby.games.SceneView) (value) );
						#line 11 "MegabonusTableIndicatorPresenter.hx"
						return value;
					}

					default:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				}
			}
		}

		/// <summary>
		/// Reflective read. Method hashes return a new Closure over this presenter on every call,
		/// and field hashes return the stored value. Anything else is delegated to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				switch (hash)
				{
					case 2035639834:
					{
						#line 184 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "funcAction", 2035639834);
					}

					case 1203216192:
					{
						#line 822 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "logD", 1203216192);
					}

					case 108948465:
					{
						#line 131 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "set_currentBigBlind", 108948465);
					}

					case 1486625366:
					{
						#line 776 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "onViewEvent", 1486625366);
					}

					case 1231347342:
					{
						#line 749 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "increaseMegabonusMissionProgress", 1231347342);
					}

					case 463701343:
					{
						#line 700 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "onMissionTooltipButtonClicked", 463701343);
					}

					case 1183205478:
					{
						#line 674 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "hideMegaBonusWithDailyStreak", 1183205478);
					}

					case 1392531183:
					{
						#line 670 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "isLastHand", 1392531183);
					}

					case 882189770:
					{
						#line 654 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "showReadyMegaBonusWithDailyStreak", 882189770);
					}

					case 324370849:
					{
						#line 641 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "showMegaBonusWithDailyStreak", 324370849);
					}

					case 741936529:
					{
						#line 627 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "runMegabonusIndicatorReadyShowAnimation", 741936529);
					}

					case 1284194292:
					{
						#line 609 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "showMissionTooltip", 1284194292);
					}

					case 1821287354:
					{
						#line 588 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "runMegabonusIndicatorShowAnimation", 1821287354);
					}

					case 1260777291:
					{
						#line 559 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getShowMegabonusIndicatorAction", 1260777291);
					}

					case 2125459134:
					{
						#line 537 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateTooltipStateAccordingModel", 2125459134);
					}

					case 1645064041:
					{
						#line 529 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateMegabonusMissionProgressUI", 1645064041);
					}

					case 1175959570:
					{
						#line 523 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateMegabonusTextProgressUI", 1175959570);
					}

					case 1667221762:
					{
						#line 510 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "startHideFromReadyAnimationWithDailyStreak", 1667221762);
					}

					case 1669684367:
					{
						#line 500 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "startHideFromReadyAnimation", 1669684367);
					}

					case 812700142:
					{
						#line 494 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "startReadyAnimationWithDailyStreak", 812700142);
					}

					case 1595718179:
					{
						#line 487 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "startReadyAnimation", 1595718179);
					}

					case 1745179950:
					{
						#line 481 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getUpdateProgressAnimationAction", 1745179950);
					}

					case 999719080:
					{
						#line 472 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getLinearMissionProgressionWithHideAnimationAction", 999719080);
					}

					case 438411184:
					{
						#line 459 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getLinearMissionProgressionAnimationAction", 438411184);
					}

					case 9677870:
					{
						#line 444 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getCompletedMissionTooltipAnimationAction", 9677870);
					}

					case 527518097:
					{
						#line 417 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getMissionCompletedAnimationWithoutHideAction", 527518097);
					}

					case 729625613:
					{
						#line 401 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getMissionCompletedAnimationWithHideAction", 729625613);
					}

					case 169966037:
					{
						#line 379 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getMissionProgressionAnimationAction", 169966037);
					}

					case 1567324562:
					{
						#line 355 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "isMegabonusIndicatorActive", 1567324562);
					}

					case 613423030:
					{
						#line 351 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "megabonusIsReadyAndThereAreMissionsToComplete", 613423030);
					}

					case 144550015:
					{
						#line 295 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}

					case 1031142081:
					{
						#line 266 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "hideMegabonusMission", 1031142081);
					}

					case 506200316:
					{
						#line 248 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "showMegabonusMission", 506200316);
					}

					case 807316085:
					{
						#line 244 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}

					case 1169282747:
					{
						#line 210 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}

					case 1794366076:
					{
						#line 196 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "setupMegabonusMission", 1794366076);
					}

					case 1016126708:
					{
						#line 190 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "onEmptyUpdateCompleted", 1016126708);
					}

					case 611231476:
					{
						#line 186 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "onUpdateAnimationsCompleted", 611231476);
					}

					case 1211415719:
					{
						#line 142 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateMegabonusMissionIndicator", 1211415719);
					}

					case 1664661638:
					{
						#line 135 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateIndicator", 1664661638);
					}

					case 995420886:
					{
						#line 120 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "updateProgress", 995420886);
					}

					case 1586414928:
					{
						#line 115 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "setNewTable", 1586414928);
					}

					case 1786605140:
					{
						#line 92 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "forceUpdate", 1786605140);
					}

					case 1158558914:
					{
						#line 83 "MegabonusTableIndicatorPresenter.hx"
						return new global::haxe.lang.Closure(this, "hide", 1158558914);
					}

					case 284454993:
					{
						#line 43 "MegabonusTableIndicatorPresenter.hx"
						return this._isDailyStreakReadyShowed;
					}

					case 2099639901:
					{
						#line 42 "MegabonusTableIndicatorPresenter.hx"
						return this._isDailyStreakFull;
					}

					case 935153755:
					{
						#line 55 "MegabonusTableIndicatorPresenter.hx"
						return this._tooltipActionPlayer;
					}

					case 1612896918:
					{
						#line 54 "MegabonusTableIndicatorPresenter.hx"
						return this._actionPlayer;
					}

					case 1886648568:
					{
						#line 50 "MegabonusTableIndicatorPresenter.hx"
						return this._confirmationPopup;
					}

					case 608503428:
					{
						#line 48 "MegabonusTableIndicatorPresenter.hx"
						return this._tooltip;
					}

					case 583008076:
					{
						#line 53 "MegabonusTableIndicatorPresenter.hx"
						return this._megabonusWheelSpinner;
					}

					case 820396132:
					{
						#line 51 "MegabonusTableIndicatorPresenter.hx"
						return this._megabonusEventFilter;
					}

					case 880736530:
					{
						#line 47 "MegabonusTableIndicatorPresenter.hx"
						return this._megabonusSounds;
					}

					case 579858166:
					{
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						return this._isMegabonusMissionTooltipShown;
					}

					case 138373866:
					{
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						return this._model;
					}

					case 673472754:
					{
						#line 69 "MegabonusTableIndicatorPresenter.hx"
						return this._sessionDataProvider;
					}

					case 1378451425:
					{
						#line 68 "MegabonusTableIndicatorPresenter.hx"
						return this._presenterFactory;
					}

					case 102961191:
					{
						#line 67 "MegabonusTableIndicatorPresenter.hx"
						return this._megabonusService;
					}

					case 785484951:
					{
						#line 66 "MegabonusTableIndicatorPresenter.hx"
						return this._uiFactory;
					}

					case 1259394776:
					{
						#line 39 "MegabonusTableIndicatorPresenter.hx"
						return this._onMegabonusOpened;
					}

					case 1784376465:
					{
						#line 40 "MegabonusTableIndicatorPresenter.hx"
						return this._onReadyAnimationFinished;
					}

					case 1643460379:
					{
						#line 87 "MegabonusTableIndicatorPresenter.hx"
						return this._onChangeText;
					}

					case 699788367:
					{
						#line 52 "MegabonusTableIndicatorPresenter.hx"
						return this._currentBigBlind;
					}

					case 138256370:
					{
						#line 41 "MegabonusTableIndicatorPresenter.hx"
						return this._featureModel;
					}

					case 685575576:
					{
						#line 27 "MegabonusTableIndicatorPresenter.hx"
						return this.isNewTable;
					}

					case 1054255566:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return this.currentBigBlind;
					}

					case 942800067:
					{
						#line 23 "MegabonusTableIndicatorPresenter.hx"
						return this.openMegabonus;
					}

					case 1313813093:
					{
						#line 11 "MegabonusTableIndicatorPresenter.hx"
						return this.view;
					}

					default:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}

		/// <summary>
		/// Double-typed read. Only currentBigBlind is served here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				switch (hash)
				{
					case 1054255566:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return this.currentBigBlind;
					}

					default:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
			}
		}

		/// <summary>
		/// Reflective call. Arguments are converted from dynargs to each method's parameter types,
		/// and methods with results return them directly. Void methods break out of the switch and
		/// reach the null return at the end.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				switch (hash)
				{
					case 2035639834:
					{
						#line 184 "MegabonusTableIndicatorPresenter.hx"
						// The second argument may be null or a boxed bool. Null.ofDynamic turns it
						// into the Null<bool> that funcAction expects.
						return this.funcAction(((global::haxe.lang.Function) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					}

					case 1203216192:
					{
						#line 822 "MegabonusTableIndicatorPresenter.hx"
						this.logD(global::haxe.lang.Runtime.toString(dynargs[0]), dynargs[1]);
						#line 822 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 108948465:
					{
						#line 131 "MegabonusTableIndicatorPresenter.hx"
						return this.set_currentBigBlind(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}

					case 1486625366:
					{
						#line 776 "MegabonusTableIndicatorPresenter.hx"
						this.onViewEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
						#line 776 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1231347342:
					{
						#line 749 "MegabonusTableIndicatorPresenter.hx"
						return this.increaseMegabonusMissionProgress();
					}

					case 463701343:
					{
						#line 700 "MegabonusTableIndicatorPresenter.hx"
						this.onMissionTooltipButtonClicked();
						#line 700 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1183205478:
					{
						#line 674 "MegabonusTableIndicatorPresenter.hx"
						this.hideMegaBonusWithDailyStreak();
						#line 674 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1392531183:
					{
						#line 670 "MegabonusTableIndicatorPresenter.hx"
						return this.isLastHand();
					}

					case 882189770:
					{
						#line 654 "MegabonusTableIndicatorPresenter.hx"
						this.showReadyMegaBonusWithDailyStreak();
						#line 654 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 324370849:
					{
						#line 641 "MegabonusTableIndicatorPresenter.hx"
						this.showMegaBonusWithDailyStreak();
						#line 641 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 741936529:
					{
						#line 627 "MegabonusTableIndicatorPresenter.hx"
						this.runMegabonusIndicatorReadyShowAnimation();
						#line 627 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1284194292:
					{
						#line 609 "MegabonusTableIndicatorPresenter.hx"
						this.showMissionTooltip();
						#line 609 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1821287354:
					{
						#line 588 "MegabonusTableIndicatorPresenter.hx"
						this.runMegabonusIndicatorShowAnimation();
						#line 588 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1260777291:
					{
						#line 559 "MegabonusTableIndicatorPresenter.hx"
						return this.getShowMegabonusIndicatorAction();
					}

					case 2125459134:
					{
						#line 537 "MegabonusTableIndicatorPresenter.hx"
						this.updateTooltipStateAccordingModel();
						#line 537 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1645064041:
					{
						#line 529 "MegabonusTableIndicatorPresenter.hx"
						this.updateMegabonusMissionProgressUI();
						#line 529 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1175959570:
					{
						#line 523 "MegabonusTableIndicatorPresenter.hx"
						this.updateMegabonusTextProgressUI();
						#line 523 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1667221762:
					{
						#line 510 "MegabonusTableIndicatorPresenter.hx"
						this.startHideFromReadyAnimationWithDailyStreak();
						#line 510 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1669684367:
					{
						#line 500 "MegabonusTableIndicatorPresenter.hx"
						this.startHideFromReadyAnimation();
						#line 500 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 812700142:
					{
						#line 494 "MegabonusTableIndicatorPresenter.hx"
						this.startReadyAnimationWithDailyStreak();
						#line 494 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1595718179:
					{
						#line 487 "MegabonusTableIndicatorPresenter.hx"
						this.startReadyAnimation();
						#line 487 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1745179950:
					{
						#line 481 "MegabonusTableIndicatorPresenter.hx"
						return this.getUpdateProgressAnimationAction();
					}

					case 999719080:
					{
						#line 472 "MegabonusTableIndicatorPresenter.hx"
						return this.getLinearMissionProgressionWithHideAnimationAction();
					}

					case 438411184:
					{
						#line 459 "MegabonusTableIndicatorPresenter.hx"
						return this.getLinearMissionProgressionAnimationAction();
					}

					case 9677870:
					{
						#line 444 "MegabonusTableIndicatorPresenter.hx"
						return this.getCompletedMissionTooltipAnimationAction();
					}

					case 527518097:
					{
						#line 417 "MegabonusTableIndicatorPresenter.hx"
						return this.getMissionCompletedAnimationWithoutHideAction();
					}

					case 729625613:
					{
						#line 401 "MegabonusTableIndicatorPresenter.hx"
						return this.getMissionCompletedAnimationWithHideAction();
					}

					case 169966037:
					{
						#line 379 "MegabonusTableIndicatorPresenter.hx"
						return this.getMissionProgressionAnimationAction(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}

					case 1567324562:
					{
						#line 355 "MegabonusTableIndicatorPresenter.hx"
						return this.isMegabonusIndicatorActive();
					}

					case 613423030:
					{
						#line 351 "MegabonusTableIndicatorPresenter.hx"
						return this.megabonusIsReadyAndThereAreMissionsToComplete();
					}

					case 144550015:
					{
						#line 295 "MegabonusTableIndicatorPresenter.hx"
						this.Dispose();
						#line 295 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1031142081:
					{
						#line 266 "MegabonusTableIndicatorPresenter.hx"
						this.hideMegabonusMission();
						#line 266 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 506200316:
					{
						#line 248 "MegabonusTableIndicatorPresenter.hx"
						this.showMegabonusMission();
						#line 248 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 807316085:
					{
						#line 244 "MegabonusTableIndicatorPresenter.hx"
						return this.getViewType();
					}

					case 1169282747:
					{
						#line 210 "MegabonusTableIndicatorPresenter.hx"
						this.initWithView(((global::heat.views.lobby.games.SceneView) (dynargs[0]) ));
						#line 210 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1794366076:
					{
						#line 196 "MegabonusTableIndicatorPresenter.hx"
						this.setupMegabonusMission();
						#line 196 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1016126708:
					{
						#line 190 "MegabonusTableIndicatorPresenter.hx"
						this.onEmptyUpdateCompleted();
						#line 190 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 611231476:
					{
						#line 186 "MegabonusTableIndicatorPresenter.hx"
						this.onUpdateAnimationsCompleted();
						#line 186 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1211415719:
					{
						#line 142 "MegabonusTableIndicatorPresenter.hx"
						return this.updateMegabonusMissionIndicator();
					}

					case 1664661638:
					{
						#line 135 "MegabonusTableIndicatorPresenter.hx"
						this.updateIndicator();
						#line 135 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 995420886:
					{
						#line 120 "MegabonusTableIndicatorPresenter.hx"
						this.updateProgress(global::haxe.lang.Runtime.toBool(dynargs[0]));
						#line 120 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1586414928:
					{
						#line 115 "MegabonusTableIndicatorPresenter.hx"
						this.setNewTable();
						#line 115 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1786605140:
					{
						#line 92 "MegabonusTableIndicatorPresenter.hx"
						this.forceUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						#line 92 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					case 1158558914:
					{
						#line 83 "MegabonusTableIndicatorPresenter.hx"
						this.hide();
						#line 83 "MegabonusTableIndicatorPresenter.hx"
						break;
					}

					default:
					{
						#line 14 "MegabonusTableIndicatorPresenter.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
				}
			}

			#line 14 "MegabonusTableIndicatorPresenter.hx"
			// Reached only by cases for void methods, which therefore return null.
			return default(object);
		}

		/// <summary>
		/// Lists this class's field names, without methods, ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_isDailyStreakReadyShowed");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_isDailyStreakFull");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_tooltipActionPlayer");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_actionPlayer");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_confirmationPopup");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_tooltip");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_megabonusWheelSpinner");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_megabonusEventFilter");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_megabonusSounds");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_isMegabonusMissionTooltipShown");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_model");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_sessionDataProvider");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_presenterFactory");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_megabonusService");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_uiFactory");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_onMegabonusOpened");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_onReadyAnimationFinished");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_onChangeText");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_currentBigBlind");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("_featureModel");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("isNewTable");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("currentBigBlind");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("openMegabonus");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				baseArr.push("view");
				#line 14 "MegabonusTableIndicatorPresenter.hx"
				base.__hx_getFields(baseArr);
			}

			#line 14 "MegabonusTableIndicatorPresenter.hx"
		}

		/// <summary>
		/// Assigns the five timing values used by the progress, tooltip and automatic-tooltip
		/// actions.
		/// </summary>
		static MegabonusTableIndicatorPresenter()
		{
			unchecked
			{
				#line 31 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.MISSION_PROGRESS_DURATION = 600;
				#line 34 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.TOOLTIP_READY_DISPLAYING_TIME = 5000;
				#line 37 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_REGULAR_DELAY = 2000;
				#line 38 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_NEW_TABLE_DELAY = 3000;
				#line 39 "MegabonusTableIndicatorPresenter.hx"
				global::heat.megabonus.gameTable.MegabonusTableIndicatorPresenter.AUTO_TOOLTIP_CLOSE_DELAY = 5000;
			}

			#line 39 "MegabonusTableIndicatorPresenter.hx"
		}
	}
}
