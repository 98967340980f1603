/*
 * Drives an in-game promotion mission widget: a progress bar and text, an icon, a glow, and a text
 * area that alternates between progress and the inherited timer. setupProgress draws the first
 * mission data and must run before updateProgress, which either redraws at once when the goal
 * changed or counts up through an InGamePromoAmountAnimator whose callbacks redraw, play sounds
 * and toggle the glow. After a count that stays below the goal, a SimpleCounter fires
 * swapTimeAndProgress, which flips the text and rearms itself. Every visual change is a string
 * event sent to a scene node's state machine.
 */
using haxe.lang;
using Evtero;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.signals;
using lorvinor.serverpopup.igpromo.data;
using lorvinor.sound;
using lorvinor.utils;
using System;

namespace heat.igpromo {
	/// <summary>
	/// _rootControl, _framePulse and _timerData are not declared here and come from
	/// InGamePromotionTimerView. After setupProgress, _missionData is what the animation callbacks
	/// and startSwappingTimer read for the goal, text format and swap interval.
	/// </summary>
	public class InGamePromotionMissionView : InGamePromotionTimerView, IPromotionMission {
		public InGamePromotionMissionView(Evtero.Scene.V3.ControlNode rootControl, Evtero.Scene.V3.ControlNode timerControl, Evtero.Scene.V3.ControlNode textControl, Evtero.Scene.V3.ControlNode iconView, Evtero.Scene.V3.Widgets.ProgressBarNode progressView, Evtero.Scene.V3.ControlNode progressGlowView, Evtero.Scene.V3.BitmapTextNode txtProgress, Evtero.Scene.V3.BitmapTextNode txtTimer, Evtero.IFramePulse framePulse, heat.views.lobby.sounds.SoundsPromotionView sounds) : base(haxe.lang.EmptyObject.EMPTY) {
			global::heat.igpromo.InGamePromotionMissionView.__hx_ctor_heat_igpromo_InGamePromotionMissionView(this, rootControl, timerControl, textControl, iconView, progressView, progressGlowView, txtProgress, txtTimer, framePulse, sounds);
		}
		
		
		/// <summary>
		/// Builds an instance with no setup; every field stays null until the static helper or
		/// __hx_setField fills it.
		/// </summary>
		public InGamePromotionMissionView(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Sets up an instance in a fixed order: signals, then the base timer view, then the
		/// mission nodes and helpers. The SimpleCounter reads _framePulse rather than the
		/// framePulse argument, so the base setup, which receives framePulse, has to run before it.
		/// </summary>
		public static void __hx_ctor_heat_igpromo_InGamePromotionMissionView(global::heat.igpromo.InGamePromotionMissionView __hx_this, Evtero.Scene.V3.ControlNode rootControl, Evtero.Scene.V3.ControlNode timerControl, Evtero.Scene.V3.ControlNode textControl, Evtero.Scene.V3.ControlNode iconView, Evtero.Scene.V3.Widgets.ProgressBarNode progressView, Evtero.Scene.V3.ControlNode progressGlowView, Evtero.Scene.V3.BitmapTextNode txtProgress, Evtero.Scene.V3.BitmapTextNode txtTimer, Evtero.IFramePulse framePulse, heat.views.lobby.sounds.SoundsPromotionView sounds) {
			// Both signals exist before any other step, so setupProgress can emit
			// onMissionCompleted on an instance that was just built.
			__hx_this.onMissionCompleted = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.onProgressUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
			unchecked {
				#line default
				#line 93 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Only the root, the timer node, the timer text and the frame pulse go to the
				// base; the mission nodes are kept by the assignments that follow.
				global::heat.igpromo.InGamePromotionTimerView.__hx_ctor_heat_igpromo_InGamePromotionTimerView(__hx_this, rootControl, timerControl, txtTimer, framePulse);
			}
			#line 95 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._textControl = textControl;
			#line 96 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._iconView = iconView;
			#line 97 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._progressView = progressView;
			#line 98 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._progressGlowView = progressGlowView;
			#line 99 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._txtProgress = txtProgress;
			#line 101 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._formatter = new heat.igpromo.InGamePromoMissionProgressFormatter();
			#line 103 "src/heat/igpromo/InGamePromotionMissionView.hx"
			// The text area starts in progress mode, and swapTimeAndProgress toggles from this
			// state.
			__hx_this._activeMode = heat.igpromo.InGameMissionDisplayMode.Progress;
			#line 104 "src/heat/igpromo/InGamePromotionMissionView.hx"
			// The counter is created without a duration value; each start passes
			// _missionData.swapingTime instead.
			__hx_this._swappingTimer = new lorvinor.utils.SimpleCounter(__hx_this._framePulse, default(haxe.lang.Null<double>));
			#line 105 "src/heat/igpromo/InGamePromotionMissionView.hx"
			// Each time the counter finishes it calls swapTimeAndProgress through a Closure
			// carrying the method name and hash; the same hash appears as that method's case in
			// __hx_getField and __hx_invokeField.
			__hx_this._swappingTimer.onFinished.@add(new haxe.lang.Closure(__hx_this, "swapTimeAndProgress", 311326020));
			#line 107 "src/heat/igpromo/InGamePromotionMissionView.hx"
			__hx_this._sounds = sounds;
			#line 108 "src/heat/igpromo/InGamePromotionMissionView.hx"
			// Stays Single until animateProgress chooses a mode from the size of a count-up.
			__hx_this._progressSoundMode = heat.igpromo.InGameMissionProgressSoundMode.Single;
		}
		
		
		public Evtero.Scene.V3.ControlNode _textControl;
		
		public Evtero.Scene.V3.ControlNode _iconView;
		
		public Evtero.Scene.V3.Widgets.ProgressBarNode _progressView;
		
		public Evtero.Scene.V3.ControlNode _progressGlowView;
		
		public Evtero.Scene.V3.BitmapTextNode _txtProgress;
		
		/// <summary>
		/// Null until setupProgress stores it; updateProgress, the animation callbacks, hide and
		/// startSwappingTimer read it, so setupProgress must come first.
		/// </summary>
		public lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData _missionData;
		
		public heat.igpromo.InGamePromoMissionProgressFormatter _formatter;
		
		/// <summary>
		/// Null before the first count-up; animateProgress replaces it each time, and hide and
		/// Dispose dispose it.
		/// </summary>
		public heat.igpromo.InGamePromoAmountAnimator _progressAnimator;
		
		/// <summary>
		/// Tracks which of progress or timer the text area shows, kept in step with the events sent
		/// to _textControl.
		/// </summary>
		public heat.igpromo.InGameMissionDisplayMode _activeMode;
		
		public lorvinor.utils.SimpleCounter _swappingTimer;
		
		public heat.views.lobby.sounds.SoundsPromotionView _sounds;
		
		/// <summary>
		/// Chosen per count-up: Single plays a short sound for each change of the visible text,
		/// Multiple plays one counting sound when the count starts.
		/// </summary>
		public heat.igpromo.InGameMissionProgressSoundMode _progressSoundMode;
		
		/// <summary>
		/// Emitted after each finished count-up, in both branches, and after onMissionCompleted
		/// when both fire.
		/// </summary>
		public momo.signals.SignalBase0 onProgressUpdated;
		
		/// <summary>
		/// Emitted whenever a draw shows progress at or past the goal, from setupProgress or at the
		/// end of a count-up, so a repeated setup with complete data emits it again.
		/// </summary>
		public momo.signals.SignalBase0 onMissionCompleted;
		
		
		/// <summary>
		/// The base view is disposed first, then the animator if one was ever created.
		/// </summary>
		public override void Dispose() {
			#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
			base.Dispose();
			#line 115 "src/heat/igpromo/InGamePromotionMissionView.hx"
			this.disposeProgressAnimator();
		}
		
		
		public virtual void disposeProgressAnimator() {
			unchecked {
				#line 118 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Null before the first count-up, in which case nothing is done.
				if (( this._progressAnimator != default(heat.igpromo.InGamePromoAmountAnimator) )) {
					#line 119 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this._progressAnimator.Dispose();
				}
			}
		}
		
		
		/// <summary>
		/// Full redraw from mission data, used for the first data and whenever the goal changes;
		/// missionData must not be null. Completion is emitted before the data is stored, so a
		/// listener reading _missionData at that moment still sees the previous data, or null on
		/// the first call.
		/// </summary>
		public virtual void setupProgress(lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData missionData) {
			unchecked {
				#line 123 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.setIcon(missionData.iconType);
				#line 124 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.setProgress(missionData.progress, missionData.goal, missionData.textFormat);
				#line 126 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Uses >=, so data already past the goal, such as 12 of 10, also counts as
				// complete.
				if (( missionData.progress >= missionData.goal )) {
					#line 127 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this.onMissionCompleted.emit();
				}
				#line 130 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._missionData = missionData;
			}
		}
		
		
		/// <summary>
		/// Maps 0 to generic, 1 to cards, 2 to chips and 3 to crown; any other value sends no
		/// event, so the icon keeps its previous state.
		/// </summary>
		public virtual void setIcon(int iconType) {
			unchecked {
				#line 134 "src/heat/igpromo/InGamePromotionMissionView.hx"
				switch (iconType) {
					case 0:
					{
						#line 136 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.icon_Generic();
						#line 135 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
					case 1:
					{
						#line 139 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.icon_Cards();
						#line 138 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
					case 2:
					{
						#line 142 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.icon_Chips();
						#line 141 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
					case 3:
					{
						#line 145 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.icon_Crown();
						#line 144 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Draws one value without animation and is also called for every animated step. The bar
		/// receives floats, while the text is formatted from the double values, so float narrowing
		/// never shows in the text.
		/// </summary>
		public virtual void setProgress(double progress, double goal, string format) {
			unchecked {
				#line 148 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._progressView.@Numeric.SetValues(((float) (0) ), ((float) (progress) ), ((float) (goal) ));
				#line 149 "src/heat/igpromo/InGamePromotionMissionView.hx"
				((Evtero.Text.FormattedTextLine) (((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._txtProgress) ).FormattedTextLine) )) ).Text = this._formatter.formatProgress(progress, goal, format);
			}
		}
		
		
		/// <summary>
		/// Applies newer mission data and returns true only when it starts a count-up.
		/// setupProgress must have stored data first, because the goal is compared with
		/// _missionData.goal.
		/// </summary>
		public virtual bool updateProgress(lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData missionData) {
			unchecked {
				#line 152 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Null data changes nothing and starts no animation.
				if (( missionData == default(lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData) )) {
					#line 153 "src/heat/igpromo/InGamePromotionMissionView.hx"
					return false;
				}
				
				#line 155 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// A new goal redraws everything at once through setupProgress and returns false;
				// for example, goal 10 replaced by goal 20 jumps straight to the new values with
				// no count-up.
				if (( missionData.goal != this._missionData.goal )) {
					#line 156 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this.setupProgress(missionData);
					#line 157 "src/heat/igpromo/InGamePromotionMissionView.hx"
					return false;
				}
				
				#line 159 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Taken from the stored data before the next assignment overwrites it.
				double oldValue = this._missionData.progress;
				#line 160 "src/heat/igpromo/InGamePromotionMissionView.hx"
				double newValue = missionData.progress;
				#line 161 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Stored before animating, so the callbacks format each step with the new goal and
				// text format.
				this._missionData = missionData;
				#line 164 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Only a rise animates: 2 to 5 counts up and returns true. An equal or lower
				// value, such as 5 to 3, is stored but not drawn, so the bar and text keep showing
				// 5 until the next draw.
				if (( oldValue < newValue )) {
					#line 166 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this.animateProgress(oldValue, newValue);
					#line 167 "src/heat/igpromo/InGamePromotionMissionView.hx"
					return true;
				}
				
				#line 169 "src/heat/igpromo/InGamePromotionMissionView.hx"
				return false;
			}
		}
		
		
		/// <summary>
		/// Starts a count-up between two values, wiring the view's value, start and finish handlers
		/// into a fresh animator. The same start argument is used whatever the size of the rise.
		/// </summary>
		public virtual void animateProgress(double from, double to) {
			unchecked {
				#line 173 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// A rise of more than 3 uses Multiple, otherwise Single: 2 to 5 (rise 3) is
				// Single, and 2 to 6 (rise 4) is Multiple.
				this._progressSoundMode = ( ( to - from ) > 3 ) ? heat.igpromo.InGameMissionProgressSoundMode.Multiple : heat.igpromo.InGameMissionProgressSoundMode.Single;
				#line 175 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._progressAnimator = new heat.igpromo.InGamePromoAmountAnimator(this._framePulse, from, to, new haxe.lang.Closure(this, "onProgressValueChanged", 1068753807), new haxe.lang.Closure(this, "onProgressAnimationStarted", 1664436905), new haxe.lang.Closure(this, "onProgressAnimationFinished", 1037151498));
				#line 180 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._progressAnimator.start(((double) (1200) ));
			}
		}
		
		
		/// <summary>
		/// Runs for each animated value. The text is read before and after the redraw so that, in
		/// Single mode, the sound plays only when the visible text changes, and values that format
		/// to the same string stay silent.
		/// </summary>
		public virtual void onProgressValueChanged(double value) {
			unchecked {
				#line 183 "src/heat/igpromo/InGamePromotionMissionView.hx"
				string oldText = ((Evtero.Text.FormattedTextLine) (((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._txtProgress) ).FormattedTextLine) )) ).Text;
				#line 184 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// The goal and format come from _missionData, which updateProgress already set to
				// the target data.
				this.setProgress(value, this._missionData.goal, this._missionData.textFormat);
				#line 185 "src/heat/igpromo/InGamePromotionMissionView.hx"
				string newText = ((Evtero.Text.FormattedTextLine) (((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this._txtProgress) ).FormattedTextLine) )) ).Text;
				#line 187 "src/heat/igpromo/InGamePromotionMissionView.hx"
				if (( ( ( global::heat.igpromo.InGameMissionProgressSoundMode) (this._progressSoundMode) ) == heat.igpromo.InGameMissionProgressSoundMode.Single ) && ! ( string.Equals(oldText, newText) )) {
					unchecked {
						#line 188 "src/heat/igpromo/InGamePromotionMissionView.hx"
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPromoProgressCountingSingleSound);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Prepares the view for counting: glow on, swapping cancelled and the text forced to
		/// progress, since an earlier swap may have left it showing the timer.
		/// </summary>
		public virtual void onProgressAnimationStarted() {
			unchecked {
				#line 192 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.glow_show();
				#line 193 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Cancelling here keeps a pending swap from flipping the text to the timer while
				// the count runs.
				this.stopSwapping();
				#line 195 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.setProgressDisplayMode();
				#line 197 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// In Multiple mode the only counting sound starts here, and onProgressValueChanged
				// plays nothing.
				if (( ( ( global::heat.igpromo.InGameMissionProgressSoundMode) (this._progressSoundMode) ) == heat.igpromo.InGameMissionProgressSoundMode.Multiple )) {
					unchecked {
						#line 198 "src/heat/igpromo/InGamePromotionMissionView.hx"
						global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPromoProgressCountingSound);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Ends a count-up by drawing the final value exactly, then either reports completion or
		/// resumes swapping.
		/// </summary>
		public virtual void onProgressAnimationFinished(double finalValue) {
			unchecked {
				#line 202 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.glow_hide();
				#line 204 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.setProgress(finalValue, this._missionData.goal, this._missionData.textFormat);
				#line 206 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// At or past the goal the swap is not restarted, so the text stays on progress;
				// for example, final value 10 with goal 10 emits completion instead.
				if (( finalValue >= this._missionData.goal )) {
					#line 207 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this.onMissionCompleted.emit();
				}
				else {
					#line 209 "src/heat/igpromo/InGamePromotionMissionView.hx"
					this.startSwappingTimer();
				}
				
				#line 212 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Emitted in both branches and after onMissionCompleted, so listeners of both see
				// completion first.
				this.onProgressUpdated.emit();
			}
		}
		
		
		/// <summary>
		/// Flips the text area between progress (index 0) and timer (index 1) with a transition
		/// event, then rearms the counter. The two keep alternating until the guard in
		/// startSwappingTimer fails or stopSwapping cancels.
		/// </summary>
		public virtual void swapTimeAndProgress() {
			unchecked {
				#line 215 "src/heat/igpromo/InGamePromotionMissionView.hx"
				heat.igpromo.InGameMissionDisplayMode activeMode = this._activeMode;
				#line 215 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Switching on index relies on Progress being 0 and Timer 1 in
				// InGameMissionDisplayMode.
				switch (activeMode.index) {
					case 0:
					{
						#line 217 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.text_ProgressToTimer();
						#line 218 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this._activeMode = heat.igpromo.InGameMissionDisplayMode.Timer;
						#line 216 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
					case 1:
					{
						#line 221 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this.text_TimerToProgress();
						#line 222 "src/heat/igpromo/InGamePromotionMissionView.hx"
						this._activeMode = heat.igpromo.InGameMissionDisplayMode.Progress;
						#line 220 "src/heat/igpromo/InGamePromotionMissionView.hx"
						break;
					}
					
					
				}
				
				#line 225 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// Rearming after each swap is what makes the alternation repeat; without it the
				// text would flip only once.
				this.startSwappingTimer();
			}
		}
		
		
		/// <summary>
		/// Swapping runs only while the inherited timer data exists, is valid and is visible;
		/// otherwise nothing starts and the text keeps its current mode. The interval is read from
		/// _missionData on every start, so new data changes the next interval.
		/// </summary>
		public virtual void startSwappingTimer() {
			unchecked {
				#line 228 "src/heat/igpromo/InGamePromotionMissionView.hx"
				if (( ( this._timerData == default(lorvinor.serverpopup.igpromo.data.InGamePromoTimerData) ) || ! ( this._timerData.get_isValid() ) || ! ( this._timerData.visible ) )) {
					#line 229 "src/heat/igpromo/InGamePromotionMissionView.hx"
					return;
				}
				
				#line 231 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._swappingTimer.start(((double) (this._missionData.swapingTime) ), default(haxe.lang.Null<double>));
			}
		}
		
		
		/// <summary>
		/// Cancels a pending swap and leaves the current text mode as it is.
		/// </summary>
		public virtual void stopSwapping() {
			unchecked {
				#line 234 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._swappingTimer.cancel();
			}
		}
		
		
		/// <summary>
		/// Sends the direct progress event rather than a transition, so it works whichever mode the
		/// text was in.
		/// </summary>
		public virtual void setProgressDisplayMode() {
			unchecked {
				#line 237 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.text_Progress();
				#line 238 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this._activeMode = heat.igpromo.InGameMissionDisplayMode.Progress;
			}
		}
		
		
		/// <summary>
		/// After show the text is in progress mode, so the first swap the counter triggers moves it
		/// to the timer.
		/// </summary>
		public override void show() {
			unchecked {
				#line 241 "src/heat/igpromo/InGamePromotionMissionView.hx"
				base.show();
				#line 243 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.control_Show();
				#line 245 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.startSwappingTimer();
				#line 246 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.setProgressDisplayMode();
			}
		}
		
		
		/// <summary>
		/// A count-up still running ends at once at its final value, as a finished one does, so a
		/// later show, which redraws no equal progress, does not keep the count it had reached.
		/// Then the swap stops and the animator is disposed, so no callback changes the view while
		/// it is hidden.
		/// </summary>
		public override void hide() {
			unchecked {
				if (( ( this._progressAnimator != default(heat.igpromo.InGamePromoAmountAnimator) ) && this._progressAnimator._running )) {
					this._progressAnimator.stop();
					// A count-up started by updateProgress ends at _missionData.progress, because
					// updateProgress stores the new data before animating.
					this.onProgressAnimationFinished(this._missionData.progress);
				}
				
				#line 249 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.glow_empty();
				#line 250 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.control_Hide();
				#line 252 "src/heat/igpromo/InGamePromotionMissionView.hx"
				this.stopSwapping();
				#line 253 "src/heat/igpromo/InGamePromotionMissionView.hx"
				// show does not recreate the animator; the next count-up comes from a later
				// updateProgress.
				this.disposeProgressAnimator();
			}
		}
		
		
		/// <summary>
		/// Root, text, icon and glow changes are all string events sent to a node's state machine.
		/// The names must match what those nodes' state machines handle, and no result comes back
		/// to this class.
		/// </summary>
		public virtual void control_Show() {
			unchecked {
				#line 256 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._rootControl.StateMachine;
				#line 256 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("timer_show")) )) ));
			}
		}
		
		
		public virtual void control_Hide() {
			unchecked {
				#line 257 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._rootControl.StateMachine;
				#line 257 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("timer_hide")) )) ));
			}
		}
		
		
		/// <summary>
		/// Three text events: the direct progress state, and the two animated transitions used by
		/// swapTimeAndProgress.
		/// </summary>
		public virtual void text_Progress() {
			unchecked {
				#line 260 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._textControl.StateMachine;
				#line 260 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("progress")) )) ));
			}
		}
		
		
		public virtual void text_TimerToProgress() {
			unchecked {
				#line 261 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._textControl.StateMachine;
				#line 261 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("timer_to_progress")) )) ));
			}
		}
		
		
		public virtual void text_ProgressToTimer() {
			unchecked {
				#line 262 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._textControl.StateMachine;
				#line 262 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("progress_to_timer")) )) ));
			}
		}
		
		
		/// <summary>
		/// The four icon events are chosen by setIcon from the mission's icon type.
		/// </summary>
		public virtual void icon_Generic() {
			unchecked {
				#line 265 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._iconView.StateMachine;
				#line 265 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("generic")) )) ));
			}
		}
		
		
		public virtual void icon_Chips() {
			unchecked {
				#line 266 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._iconView.StateMachine;
				#line 266 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("chips")) )) ));
			}
		}
		
		
		public virtual void icon_Cards() {
			unchecked {
				#line 267 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._iconView.StateMachine;
				#line 267 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("cards")) )) ));
			}
		}
		
		
		public virtual void icon_Crown() {
			unchecked {
				#line 268 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._iconView.StateMachine;
				#line 268 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("crown")) )) ));
			}
		}
		
		
		/// <summary>
		/// Glow events: show while counting, hide when a count ends, and empty when the view is
		/// hidden.
		/// </summary>
		public virtual void glow_show() {
			unchecked {
				#line 271 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._progressGlowView.StateMachine;
				#line 271 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("glow_show")) )) ));
			}
		}
		
		
		public virtual void glow_hide() {
			unchecked {
				#line 272 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._progressGlowView.StateMachine;
				#line 272 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("glow_hide")) )) ));
			}
		}
		
		
		public virtual void glow_empty() {
			unchecked {
				#line 273 "src/heat/igpromo/InGamePromotionMissionView.hx"
				global::Evtero.Fsm.BaseState stateMachine = this._progressGlowView.StateMachine;
				#line 273 "src/heat/igpromo/InGamePromotionMissionView.hx"
				stateMachine.SendEvent(((Evtero.Events.Event) (((Evtero.Events.Event) (new Evtero.Events.ParamEvent<string>("glow_empty")) )) ));
			}
		}
		
		
		/// <summary>
		/// Sets a field by the hash of its name and returns the value given. The value is cast to
		/// the field's type, so a value of another type throws InvalidCastException, and hashes not
		/// listed go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1964901086:
					{
						this.onMissionCompleted = ((momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 1885320111:
					{
						this.onProgressUpdated = ((momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					case 2024296230:
					{
						this._progressSoundMode = ((heat.igpromo.InGameMissionProgressSoundMode) (value) );
						return value;
					}
					
					
					case 547732067:
					{
						this._sounds = ((heat.views.lobby.sounds.SoundsPromotionView) (value) );
						return value;
					}
					
					
					case 139361089:
					{
						this._swappingTimer = ((lorvinor.utils.SimpleCounter) (value) );
						return value;
					}
					
					
					case 1142253928:
					{
						this._activeMode = ((heat.igpromo.InGameMissionDisplayMode) (value) );
						return value;
					}
					
					
					case 884806291:
					{
						this._progressAnimator = ((heat.igpromo.InGamePromoAmountAnimator) (value) );
						return value;
					}
					
					
					case 1963615947:
					{
						this._formatter = ((heat.igpromo.InGamePromoMissionProgressFormatter) (value) );
						return value;
					}
					
					
					case 178194071:
					{
						this._missionData = ((lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData) (value) );
						return value;
					}
					
					
					case 1660600382:
					{
						this._txtProgress = ((Evtero.Scene.V3.BitmapTextNode) (value) );
						return value;
					}
					
					
					case 1503203006:
					{
						this._progressGlowView = ((Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					case 341558161:
					{
						this._progressView = ((Evtero.Scene.V3.Widgets.ProgressBarNode) (value) );
						return value;
					}
					
					
					case 1122823645:
					{
						this._iconView = ((Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					case 1527452721:
					{
						this._textControl = ((Evtero.Scene.V3.ControlNode) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Resolves a name hash: method hashes return a new Closure bound to this instance, field
		/// hashes return the field's current value, and other hashes go to the base class. Each
		/// Closure hash equals that method's case value in __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1760147483:
					{
						return new haxe.lang.Closure(this, "glow_empty", 1760147483);
					}
					
					
					case 349119220:
					{
						return new haxe.lang.Closure(this, "glow_hide", 349119220);
					}
					
					
					case 471057199:
					{
						return new haxe.lang.Closure(this, "glow_show", 471057199);
					}
					
					
					case 2020500049:
					{
						return new haxe.lang.Closure(this, "icon_Crown", 2020500049);
					}
					
					
					case 1832122365:
					{
						return new haxe.lang.Closure(this, "icon_Cards", 1832122365);
					}
					
					
					case 1909304449:
					{
						return new haxe.lang.Closure(this, "icon_Chips", 1909304449);
					}
					
					
					case 250706929:
					{
						return new haxe.lang.Closure(this, "icon_Generic", 250706929);
					}
					
					
					case 349584683:
					{
						return new haxe.lang.Closure(this, "text_ProgressToTimer", 349584683);
					}
					
					
					case 1964874107:
					{
						return new haxe.lang.Closure(this, "text_TimerToProgress", 1964874107);
					}
					
					
					case 1026711775:
					{
						return new haxe.lang.Closure(this, "text_Progress", 1026711775);
					}
					
					
					case 346275908:
					{
						return new haxe.lang.Closure(this, "control_Hide", 346275908);
					}
					
					
					case 468213887:
					{
						return new haxe.lang.Closure(this, "control_Show", 468213887);
					}
					
					
					case 1158558914:
					{
						return new haxe.lang.Closure(this, "hide", 1158558914);
					}
					
					
					case 1280496893:
					{
						return new haxe.lang.Closure(this, "show", 1280496893);
					}
					
					
					case 2004906390:
					{
						return new haxe.lang.Closure(this, "setProgressDisplayMode", 2004906390);
					}
					
					
					case 123396263:
					{
						return new haxe.lang.Closure(this, "stopSwapping", 123396263);
					}
					
					
					case 857919806:
					{
						return new haxe.lang.Closure(this, "startSwappingTimer", 857919806);
					}
					
					
					case 311326020:
					{
						return new haxe.lang.Closure(this, "swapTimeAndProgress", 311326020);
					}
					
					
					case 1037151498:
					{
						return new haxe.lang.Closure(this, "onProgressAnimationFinished", 1037151498);
					}
					
					
					case 1664436905:
					{
						return new haxe.lang.Closure(this, "onProgressAnimationStarted", 1664436905);
					}
					
					
					case 1068753807:
					{
						return new haxe.lang.Closure(this, "onProgressValueChanged", 1068753807);
					}
					
					
					case 1130796910:
					{
						return new haxe.lang.Closure(this, "animateProgress", 1130796910);
					}
					
					
					case 995420886:
					{
						return new haxe.lang.Closure(this, "updateProgress", 995420886);
					}
					
					
					case 915128687:
					{
						return new haxe.lang.Closure(this, "setProgress", 915128687);
					}
					
					
					case 188164155:
					{
						return new haxe.lang.Closure(this, "setIcon", 188164155);
					}
					
					
					case 910862154:
					{
						return new haxe.lang.Closure(this, "setupProgress", 910862154);
					}
					
					
					case 133754611:
					{
						return new haxe.lang.Closure(this, "disposeProgressAnimator", 133754611);
					}
					
					
					case 144550015:
					{
						return new haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 1964901086:
					{
						return this.onMissionCompleted;
					}
					
					
					case 1885320111:
					{
						return this.onProgressUpdated;
					}
					
					
					case 2024296230:
					{
						return this._progressSoundMode;
					}
					
					
					case 547732067:
					{
						return this._sounds;
					}
					
					
					case 139361089:
					{
						return this._swappingTimer;
					}
					
					
					case 1142253928:
					{
						return this._activeMode;
					}
					
					
					case 884806291:
					{
						return this._progressAnimator;
					}
					
					
					case 1963615947:
					{
						return this._formatter;
					}
					
					
					case 178194071:
					{
						return this._missionData;
					}
					
					
					case 1660600382:
					{
						return this._txtProgress;
					}
					
					
					case 1503203006:
					{
						return this._progressGlowView;
					}
					
					
					case 341558161:
					{
						return this._progressView;
					}
					
					
					case 1122823645:
					{
						return this._iconView;
					}
					
					
					case 1527452721:
					{
						return this._textControl;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, with arguments taken from dynargs and converted by the
		/// Runtime helpers. Void methods fall through to return null at the end, and hashes not
		/// listed go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					// Dispose, hide and show are not called directly here; they go through
					// Runtime.slowCallField by field name.
					case 144550015:
					case 1158558914:
					case 1280496893:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1760147483:
					{
						this.glow_empty();
						break;
					}
					
					
					case 349119220:
					{
						this.glow_hide();
						break;
					}
					
					
					case 471057199:
					{
						this.glow_show();
						break;
					}
					
					
					case 2020500049:
					{
						this.icon_Crown();
						break;
					}
					
					
					case 1832122365:
					{
						this.icon_Cards();
						break;
					}
					
					
					case 1909304449:
					{
						this.icon_Chips();
						break;
					}
					
					
					case 250706929:
					{
						this.icon_Generic();
						break;
					}
					
					
					case 349584683:
					{
						this.text_ProgressToTimer();
						break;
					}
					
					
					case 1964874107:
					{
						this.text_TimerToProgress();
						break;
					}
					
					
					case 1026711775:
					{
						this.text_Progress();
						break;
					}
					
					
					case 346275908:
					{
						this.control_Hide();
						break;
					}
					
					
					case 468213887:
					{
						this.control_Show();
						break;
					}
					
					
					case 2004906390:
					{
						this.setProgressDisplayMode();
						break;
					}
					
					
					case 123396263:
					{
						this.stopSwapping();
						break;
					}
					
					
					case 857919806:
					{
						this.startSwappingTimer();
						break;
					}
					
					
					case 311326020:
					{
						this.swapTimeAndProgress();
						break;
					}
					
					
					case 1037151498:
					{
						this.onProgressAnimationFinished(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 1664436905:
					{
						this.onProgressAnimationStarted();
						break;
					}
					
					
					case 1068753807:
					{
						this.onProgressValueChanged(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 1130796910:
					{
						this.animateProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					// The only case that returns a result: whether a count-up started.
					case 995420886:
					{
						return this.updateProgress(((lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData) (dynargs[0]) ));
					}
					
					
					case 915128687:
					{
						this.setProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 188164155:
					{
						this.setIcon(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 910862154:
					{
						this.setupProgress(((lorvinor.serverpopup.igpromo.data.InGamePromoMissionProgressData) (dynargs[0]) ));
						break;
					}
					
					
					case 133754611:
					{
						this.disposeProgressAnimator();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Appends the names of this class's fields, not its methods, then lets the base append its
		/// own; the list matches the field cases in __hx_setField and __hx_getField.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("onMissionCompleted");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("onProgressUpdated");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_progressSoundMode");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_sounds");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_swappingTimer");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_activeMode");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_progressAnimator");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_formatter");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_missionData");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_txtProgress");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_progressGlowView");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_progressView");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_iconView");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				baseArr.push("_textControl");
				#line 114 "src/heat/igpromo/InGamePromotionMissionView.hx"
				base.__hx_getFields(baseArr);
			}
		}
	}
}
