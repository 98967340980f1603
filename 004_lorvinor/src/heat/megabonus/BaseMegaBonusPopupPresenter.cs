/*
 * Runs a prize-wheel bonus popup. onInit takes nodes from the popup view, builds the sound
 * players, a MegaBonusWheelState and a spin button, and attaches a ParamEventFilter to the
 * "megabonus" container, so that named events raised there call handlers here. After onShow starts
 * the idle music and the show animation, the "sndGo" event enables the button; pressing it starts
 * the wind-back, and releasing it, or the auto-reset timer, starts the spin. stopWheel fixes
 * _targetSegment and the landing animation; onWheelStopped then lights the winning sector and
 * zooms, and finishWinningAnimation counts the balance up on each "chip" event. onFrameUpdate
 * advances the wheel state every frame and copies its wheel and arrow angles to the view, while
 * onDispose stops the timer, unsubscribes from the wheel, button, frame and filter events, and
 * disposes the view.
 */
using hxautofac;
using heat.megabonus.data;
using Evtero;
using momo.signals;
using momo.system;
using lorvinor.sound;
using lorvinor.controllers.analytics;
using lorvinor.formatting.amount;
using lorvinor.logic.megabonus;
using lorvinor.presenters.popup;
using sydenor.common.network;
using sydenor.common.ui;
using sydenor.common.ui.controls;
using britevex.shared;
using System;

namespace heat.megabonus
{
	/// <summary>
	/// Raises four signals at animation milestones: introAnimationEnded, onSpinningMaxVelocity,
	/// backgroundMusicFadeOutStarted and popupZoomed. Every handler is virtual, so a subclass can
	/// replace any single reaction without rewiring the event table.
	/// </summary>
	public class BaseMegaBonusPopupPresenter : BasePopupPresenter<MegaBonusPopupResult, UIControl>, IInjectable, IMegaBonusPresenter, IPopupPresenter<MegaBonusPopupResult, UIControl>, IDisposable
	{
		/// <summary>
		/// The wheel's segment count and the number of chip events in the balance count-up.
		/// </summary>
		static BaseMegaBonusPopupPresenter()
		{
			// Bounds the loops in setWheelData and showWinSectorAnimation, and is passed to
			// MegaBonusWheelState. Those loops look up nodes sector0 to sector11 and lights0 to
			// lights11 in the view.
			WHEEL_SEGMENTS_COUNT = 12;
			// onChipEvent shows the exact final balance on the eighth event; earlier events add
			// floor(win / 8) per step.
			CHIPS_EVENTS_COUNT = 8;
		}
		
		/// <summary>
		/// The four signals are created here rather than in onInit, so they exist as soon as the
		/// presenter is constructed.
		/// </summary>
		public BaseMegaBonusPopupPresenter(IAmountFormatter amountFormatter, IAnalyticsTracker analyticsTracker, WebImageLoader webImageLoader, UIFactory uiFactory, Game game) : base()
		{
			// onChipEvent increments this before using it, so the first chip event works with
			// index 1.
			this._chipEventIndex = 0;
			this._amountFormatter = amountFormatter;
			this._analyticsTracker = analyticsTracker;
			this._webImageLoader = webImageLoader;
			this._uiFactory = uiFactory;
			this._game = game;
			this.introAnimationEnded = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.onSpinningMaxVelocity = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.backgroundMusicFadeOutStarted = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.popupZoomed = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		/// <summary>
		/// Builds every per-popup object from base.popup.view, so the popup and its view must be
		/// set before this runs. onDispose undoes the subscriptions made here.
		/// </summary>
		public override void onInit()
		{
			// The view is held as a plain object, and each node is fetched by field name through
			// haxe.lang.Runtime. Renaming a node in the view therefore fails only at run time.
			this.typedView = base.popup.view;
			// SoundsView supplies every sound node the handlers play. It is added under the popup
			// view further down, after the wind-back listener is attached.
			this._megabonusSounds = this._uiFactory.createAndInitialize<global::heat.views.ext.megabonus.SoundsView>(typeof(global::heat.views.ext.megabonus.SoundsView));
			global::heat.views.ext.megabonus.SoundsView megabonusSounds = this._megabonusSounds;
			// Music for the spin: onSpinUp starts it, and onBackgroundMusicFadeOut fades it.
			this._backgroundSpinningSound = new global::lorvinor.sound.SoundPlayer(megabonusSounds.sndBackgroundMusicBSound, megabonusSounds.FramePulse, new haxe.lang.Null<bool>(true, true));
			global::heat.views.ext.megabonus.SoundsView megabonusSounds1 = this._megabonusSounds;
			// Music for the wait before the spin: onShow starts it, onSpinUp fades it, and
			// onSuspenseStopped stops it.
			this._backgroundNoSpinningSound = new global::lorvinor.sound.SoundPlayer(megabonusSounds1.sndBackgroundMusicGogoSound, megabonusSounds1.FramePulse, new haxe.lang.Null<bool>(true, true));
			// The wheel state starts from the angle the wheel node already has, and onFrameUpdate
			// then writes the state's angle back to that node every frame.
			this._wheelState = new global::heat.megabonus.MegaBonusWheelState((double) ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).TransformModel.Angle, WHEEL_SEGMENTS_COUNT, ((global::heat.megabonus.IWheelStopAnimationOffsetGenerator) (new global::heat.megabonus.WheelStopAnimationOffsetGenerator()) ));
			// click and clack drive the wind-back tick sounds, and the three clockwise signals
			// drive the spin tick sounds. differentClackClockwise uses the second clack sound.
			this._wheelState.click.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWindBackClick", 789471770)) ));
			this._wheelState.clack.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWindBackClack", 789073938)) ));
			this._wheelState.clickClockwise.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinClick", 1340231175)) ));
			this._wheelState.clackClockwise.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinClack", 1339833343)) ));
			this._wheelState.differentClackClockwise.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onDifferentSpinClack", 43866980)) ));
			// Turns off the popup's own show sound; onShow starts this popup's idle music instead.
			base.popup.isShowSoundAllowed = false;
			base.popup.onPopupShow.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onShow", 1859968444)) ));
			this._megabonusEventFilter = new global::momo.system.ParamEventFilter();
			// Most names are registered with addOnceEventListener. The only repeating listener,
			// "chip", is added later by finishWinningAnimation.
			this.addEventsToMegaBonusFilter(this._megabonusEventFilter);
			// Pressing the button calls onSpinDown, which starts the wind-back. Releasing it calls
			// onSpinUp, which starts the spin.
			this._spinButton = new global::heat.megabonus._BaseMegaBonusPopupPresenter.SpinButton((global::Evtero.Scene.V3.Widgets.ButtonNode) haxe.lang.Runtime.getField(this.typedView, "btnSpin", 1508060734, true));
			this._spinButton.up.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinUp", 492017468)) ));
			this._spinButton.down.add(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinDown", 1066918787)) ));
			// The button stays disabled until the intro raises "sndGo", which onWheelAppeared
			// handles.
			this.disableSpinButton();
			((global::Evtero.Components.GameComponent) (global::Evtero.Scene.V3.Widgets.ButtonNode) haxe.lang.Runtime.getField(this.typedView, "btn_close", 1305038421, true)).Hidden = true;
			((global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "megabonus", 476637677, true)).EventFilters.Add((global::Evtero.Events.Filters.AbstractEventFilter) this._megabonusEventFilter);
			// The frame hook is what makes the wheel move. onDispose removes it with an equal
			// delegate, which has the same target and method.
			this._game.FramePulse.FramePulsate += new global::System.Action<float>(((Action<float>) (this.onFrameUpdate)));
			// Shows the banner whose URL setWheelData supplies later.
			this._promoImage = new global::sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, null);
			((global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "panelPromoCont", 1743045309, true)).AddChild((global::Evtero.Scene.V3.AbstractNode) this._promoImage);
			global::Evtero.Scene.V3.SoundPlayerNode windBackSound = this._megabonusSounds.sndWindBackSound;
			global::Evtero.AudioPlayers.AbstractPlayer player = windBackSound.Player;
			global::Evtero.AudioPlayers.AbstractPlayer windBackPlayer = player;
			// When the wind-back suspense sound finishes, onSuspenseStopped starts the auto-reset
			// timer.
			windBackPlayer.PlayingFinished += new global::System.Action(((Action) (this.onSuspenseStopped)));
			((global::Evtero.Scene.V3.ContainerNode) base.popup.view).AddChild((global::Evtero.Scene.V3.AbstractNode) this._megabonusSounds);
			global::Evtero.IFramePulse _this = this._game.FramePulse;
			float time = 1500f;
			// A one-shot timer of 1500, in the timer's own units. It is bound to the game's frame
			// pulse when there is one and falls back to a timer without a pulse otherwise.
			this._autoResetTimer = (object) _this != null ? new global::Evtero.GameTimer(time, _this, global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE()) : new global::Evtero.GameTimer(time, global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE());
			global::Evtero.GameTimer autoResetTimer = this._autoResetTimer;
			global::Evtero.GameTimer autoResetTimer1 = autoResetTimer;
			// When it elapses it calls onSpinUp directly, so the spin starts even if the button is
			// never released.
			autoResetTimer1.Elapsed += new global::System.Action(((Action) (this.onSpinUp)));
			global::Evtero.GameTimer autoResetTimer2 = this._autoResetTimer;
			// Kept stopped until onSuspenseStopped starts it. onSpinUp and onDispose stop it
			// again.
			autoResetTimer2.Stop();
			base.popup.setDrawOrder(1200);
		}
		
		/// <summary>
		/// The IDisposable entry point. It forwards to the virtual onDispose so subclasses can
		/// extend the teardown.
		/// </summary>
		public virtual void Dispose()
		{
			this.onDispose();
		}
		
		
		/// <summary>
		/// Reverses onInit and also removes the braking, velocity and stop handlers that onSpinUp
		/// and stopWheel add for a single spin, in case that spin never finished.
		/// </summary>
		public virtual void onDispose()
		{
			// This also removes the repeating "chip" listener from finishWinningAnimation.
			this._megabonusEventFilter.removeAllEventListeners();
			base.popup.onPopupShow.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onShow", 1859968444)) ));
			((global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "megabonus", 476637677, true)).EventFilters.Remove((global::Evtero.Events.Filters.AbstractEventFilter) this._megabonusEventFilter);
			this._game.FramePulse.FramePulsate -= new global::System.Action<float>(((Action<float>) (this.onFrameUpdate)));
			this._wheelState.click.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWindBackClick", 789471770)) ));
			this._wheelState.clack.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWindBackClack", 789073938)) ));
			this._spinButton.up.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinUp", 492017468)) ));
			this._spinButton.down.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinDown", 1066918787)) ));
			this._spinButton.unsubscribeFromHandlers();
			this._wheelState.clickClockwise.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinClick", 1340231175)) ));
			this._wheelState.clackClockwise.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinClack", 1339833343)) ));
			this._wheelState.differentClackClockwise.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onDifferentSpinClack", 43866980)) ));
			this._wheelState.brakingStarted.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onBrakingStarted", 1894104376)) ));
			this._wheelState.maxVelocityReached.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onMaxVelocityReached", 45685936)) ));
			this._wheelState.requiredBrakingSpeedReached.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onRequiredBrakingSpeedReached", 173567317)) ));
			// Stopping the timer keeps a pending elapse from calling onSpinUp after teardown.
			global::Evtero.GameTimer autoResetTimer = this._autoResetTimer;
			autoResetTimer.Stop();
			this._wheelState.wheelStoppped.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWheelStopped", 1558298225)) ));
			this._backgroundSpinningSound.Dispose();
			this._backgroundNoSpinningSound.Dispose();
			global::Evtero.Scene.V3.SoundPlayerNode windBackSound = this._megabonusSounds.sndWindBackSound;
			global::Evtero.AudioPlayers.AbstractPlayer player = windBackSound.Player;
			global::Evtero.AudioPlayers.AbstractPlayer windBackPlayer = player;
			windBackPlayer.PlayingFinished -= new global::System.Action(((global::System.Action) (this.onSuspenseStopped)));
			((global::Evtero.Scene.V3.ContainerNode) base.popup.view).RemoveChild((global::Evtero.Scene.V3.AbstractNode) this._megabonusSounds, (global::Evtero.Components.ComponentRemoveMode) 2);
			((global::Evtero.Components.GameComponent) base.popup.view).Dispose();
		}
		
		/// <summary>
		/// Maps view event names to handlers. It is virtual so subclasses can change the table.
		/// "sndGo" enables spinning, "center" recenters the wheel and "popupClosed" closes the
		/// popup.
		/// </summary>
		public virtual void addEventsToMegaBonusFilter(global::momo.system.ParamEventFilter paramEventFilter)
		{
			paramEventFilter.addOnceEventListener("sndPopupAppearing", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onPopupAppearing", 250740512)) ));
			paramEventFilter.addOnceEventListener("sndGo", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onWheelAppeared", 1138075984)) ));
			paramEventFilter.addOnceEventListener("sndZoomIn", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onZoomIn", 1516438615)) ));
			paramEventFilter.addOnceEventListener("bonusAdded", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onBonusAdded", 719986592)) ));
			paramEventFilter.addOnceEventListener("sndCrowd", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onCrowdCheering", 598311907)) ));
			paramEventFilter.addOnceEventListener("amountBurns", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onBonusBurning", 1554192083)) ));
			paramEventFilter.addOnceEventListener("sndPopupDisappear", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onWheelDisappearing", 1727009659)) ));
			paramEventFilter.addOnceEventListener("sndBackgroundStop", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onBackgroundMusicFadeOut", 684937178)) ));
			paramEventFilter.addOnceEventListener("center", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onCenterEvent", 712960806)) ));
			paramEventFilter.addOnceEventListener("popupZoomed", ((haxe.lang.Function) (new haxe.lang.Closure(this, "onPopupZoomed", 1927129759)) ));
			paramEventFilter.addOnceEventListener("popupClosed", ((haxe.lang.Function) (new haxe.lang.Closure(this, "close", 1214453688)) ));
		}
		
		/// <summary>
		/// A null isForceUpdate counts as false. Each sector label gets its amount formatted by the
		/// amount formatter.
		/// </summary>
		public virtual void setWheelData(global::heat.megabonus.data.WheelData wheelData, haxe.lang.Null<bool> isForceUpdate)
		{
			bool forceUpdate = isForceUpdate.hasValue && isForceUpdate.value;
			this._wheelData = wheelData;
			int i = 0;
			// Stops at whichever is smaller: 12 or the number of segments. For example, with 8
			// segments, sector0 to sector7 are relabelled and sector8 to sector11 keep their text.
			while (( i < WHEEL_SEGMENTS_COUNT ))
			{
				int index = i++;
				if (( index >= this._wheelData.segments.length )) {
					break;
				}
				
				// Sector ids are "sector" plus the index, found inside the wheel node, for example
				// "sector3".
				global::Evtero.Scene.V3.ContainerNode sector = ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).FindById<global::Evtero.Scene.V3.ContainerNode>(haxe.lang.Runtime.concat("sector", haxe.lang.Runtime.toString((object) index)));
				global::Evtero.Scene.V3.BitmapTextNode txtNode = ((global::Evtero.Scene.V3.AbstractNode) sector).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt");
				((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) txtNode).FormattedTextLine).Text = this._amountFormatter.format(this._wheelData.segments[index], null);
			}
			
			// Hands the banner URL to the promo image created in onInit.
			this._promoImage.set_url(this._wheelData.bannerImageUrl);
		}
		
		public virtual void setDailyStreakPromotion(global::lorvinor.logic.megabonus.PromotedDailyStreak promotedDailyStreak)
		{
			this._promotedDailyStreak = promotedDailyStreak;
		}
		
		/// <summary>
		/// Fills the balance, level and level-progress widgets; levelProgress is narrowed to float.
		/// onChipEvent later overwrites the balance text during the count-up.
		/// </summary>
		public virtual void setUserData(double balance, int level, double levelProgress)
		{
			((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (global::Evtero.Scene.V3.BitmapTextNode) haxe.lang.Runtime.getField(this.typedView, "txtBalance", 1587676300, true)).FormattedTextLine).Text = this._amountFormatter.format(balance, null);
			((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (global::Evtero.Scene.V3.BitmapTextNode) haxe.lang.Runtime.getField(this.typedView, "txtLevel", 1340195060, true)).FormattedTextLine).Text = global::Std.@string((object) level);
			((global::Evtero.Scene.V3.Widgets.ProgressBarNode) haxe.lang.Runtime.getField(this.typedView, "progress", 103479213, true)).Numeric.Value = (float) levelProgress;
		}
		
		/// <summary>
		/// Runs when the popup's onPopupShow fires. It records an analytics event, restarts the
		/// idle music and plays the view's megabonus_Show animation by calling it by name.
		/// </summary>
		public virtual void onShow()
		{
			this._analyticsTracker.trackEvent("megabonus_reached", null, default(haxe.lang.Null<int>));
			this._backgroundNoSpinningSound.stopAndPlay();
			haxe.lang.Runtime.callField(this.typedView, "megabonus_Show", 1048319983, (global::Array) null);
		}
		
		/// <summary>
		/// Does not close at once: it queues the close on the game's next-frame pass, where a
		/// helper object calls popup.doClose(MegaBonusPopupResult.Finished).
		/// </summary>
		public virtual void close()
		{
			BaseMegaBonusPopupPresenter _gthis = this;
			global::Evtero.ActionPass nextFrameActionPass = ((global::Evtero.Components.GameComponent) base.popup).Game.NextFrameActionPass;
			global::System.Action closeAction = new global::System.Action(new BaseMegaBonusPopupPresenter_close_218__Fun(_gthis).Delegate);
			nextFrameActionPass.Add(closeAction);
		}
		
		/// <summary>
		/// Handles the press. It removes its own subscription first, so a second press in the same
		/// popup does nothing. It then hides the tap-and-hold hint, plays three sounds and starts
		/// the wind-back. The wind-back sound finishing later leads to onSuspenseStopped.
		/// </summary>
		public virtual void onSpinDown()
		{
			this._spinButton.down.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinDown", 1066918787)) ));
			lorvinor.log.PFLog.d("SPIN_DOWN_CALLED", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSpinDown", "heat.megabonus.BaseMegaBonusPopupPresenter", "BaseMegaBonusPopupPresenter.hx"}, new int[]{1981972957}, new double[]{226d}));
			haxe.lang.Runtime.callField(this.typedView, "tapAndHold_TapHide", 175361209, (global::Array) null);
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndCrowdWowSound);
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndWindBackSound);
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndSpinButtonClickSound);
			this._wheelState.startWindBack();
		}
		
		/// <summary>
		/// Reached both from the button's up signal and from the auto-reset timer. It removes the
		/// up subscription and stops the timer, so whichever path comes first does the release.
		/// </summary>
		public virtual void onSpinUp()
		{
			this._spinButton.up.remove(((haxe.lang.Function) (new haxe.lang.Closure(this, "onSpinUp", 492017468)) ));
			global::Evtero.GameTimer autoResetTimer = this._autoResetTimer;
			autoResetTimer.Stop();
			lorvinor.log.PFLog.d("SPIN_UP_CALLED", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSpinUp", "heat.megabonus.BaseMegaBonusPopupPresenter", "BaseMegaBonusPopupPresenter.hx"}, new int[]{1981972957}, new double[]{241d}));
			// Sorts the release for analytics. For example, an angle of -10 is reported as clicked
			// and -45 as winded.
			if (( this._wheelState.wheelAngle >= -30 )) {
				this._analyticsTracker.trackEvent("megabonus_spinbutton_clicked", null, default(haxe.lang.Null<int>));
			} else {
				this._analyticsTracker.trackEvent("megabonus_spinbutton_winded", null, default(haxe.lang.Null<int>));
			}
			
			// Hands the music over: the idle track fades over 300 while the spin track and the
			// fast-click sound start, and any wind-up sounds still playing are stopped.
			this._backgroundNoSpinningSound.fadeOut(new haxe.lang.Null<double>(300, true));
			global::Evtero.Scene.V3.SoundPlayerNode popupAppearingSound = this._megabonusSounds.sndPopupAppearingSound;
			popupAppearingSound.Stop();
			global::Evtero.Scene.V3.SoundPlayerNode crowdWowSound = this._megabonusSounds.sndCrowdWowSound;
			crowdWowSound.Stop();
			global::Evtero.Scene.V3.SoundPlayerNode windBackSound = this._megabonusSounds.sndWindBackSound;
			windBackSound.Stop();
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndSpinButtonReleaseSound);
			this._backgroundSpinningSound.stopAndPlay();
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndSuperFastClicksSound);
			// Both handlers are added once per spin. onDispose removes them if the spin never
			// reaches those speeds.
			this._wheelState.maxVelocityReached.addOnce(((haxe.lang.Function) (new haxe.lang.Closure(this, "onMaxVelocityReached", 45685936)) ));
			this._wheelState.requiredBrakingSpeedReached.addOnce(((haxe.lang.Function) (new haxe.lang.Closure(this, "onRequiredBrakingSpeedReached", 173567317)) ));
			// startSpinning also disables the button for the rest of the spin.
			this.startSpinning();
		}
		
		/// <summary>
		/// Cancelling does nothing in this presenter.
		/// </summary>
		public override void onCancel()
		{
		}
		
		public virtual void startSpinning()
		{
			this._wheelState.startSpinning();
			this.disableSpinButton();
		}
		
		/// <summary>
		/// Lands the wheel on segmentId with a randomly chosen stop animation. It then adds the
		/// braking and stop handlers, once each, for this spin.
		/// </summary>
		public virtual void stopWheel(int segmentId)
		{
			this.innerWheelStop(segmentId, global::heat.megabonus._MegaBonusWheelState.WheelStopAnimation_Impl_.getRandomAnimationId());
			this._wheelState.brakingStarted.addOnce(((haxe.lang.Function) (new haxe.lang.Closure(this, "onBrakingStarted", 1894104376)) ));
			this._wheelState.wheelStoppped.addOnce(((haxe.lang.Function) (new haxe.lang.Closure(this, "onWheelStopped", 1558298225)) ));
		}
		
		/// <summary>
		/// Records _targetSegment, which showWinSectorAnimation later uses to pick the winning
		/// light. Taking the animation id as a parameter lets callers pick a specific one instead
		/// of a random one.
		/// </summary>
		public virtual void innerWheelStop(int segmentId, int wheelStopAnimation)
		{
			this._targetSegment = segmentId;
			this._wheelState.stopAtSegment(this._targetSegment, wheelStopAnimation);
		}

		/// <summary>
		/// Adds a repeating "chip" listener that calls onChipEvent(totalWin, totalBalance) each
		/// time. It then sends "sector_win" to the given sector and plays megabonus_Finish.
		/// sementId is used as given and is not checked against _targetSegment.
		/// </summary>
		public virtual void finishWinningAnimation(int sementId, double totalWin, double totalBalance)
		{
			haxe.lang.Function f = ((haxe.lang.Function) (new haxe.lang.Closure(this, "onChipEvent", 1364537743)) );
			double _a2 = totalWin;
			double _a = totalBalance;
			// The helper receives the balance before the win; its invoke swaps them back into
			// onChipEvent's order.
			haxe.lang.Function _f = ((haxe.lang.Function) (new BaseMegaBonusPopupPresenter_finishWinningAnimation_285__Fun(f, _a, _a2)) );
			this._megabonusEventFilter.addEventListener("chip", _f);
			global::Evtero.Scene.V3.ControlNode textSector = ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).FindById<global::Evtero.Scene.V3.ControlNode>(haxe.lang.Runtime.concat("sector", haxe.lang.Runtime.toString((object) sementId)));
			global::Evtero.Fsm.BaseState fsm = textSector.StateMachine;
			global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("sector_win")) );
			fsm.SendEvent(e);
			haxe.lang.Runtime.callField(this.typedView, "megabonus_Finish", 1203020741, (global::Array) null);
		}

		public virtual global::heat.views.ext.megabonus.SoundsView getMegabonusSoundScene()
		{
			return this._megabonusSounds;
		}
		
		public virtual void onMaxVelocityReached()
		{
			this.onSpinningMaxVelocity.emit();
		}
		
		/// <summary>
		/// Plays the brake sound and the brake animation on breakCont.
		/// </summary>
		public virtual void onBrakingStarted()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndBreakSound);
			haxe.lang.Runtime.callField(this.typedView, "breakCont_BrakeStart", 433604229, (global::Array) null);
		}
		
		/// <summary>
		/// Does nothing here; onSpinUp still subscribes it each spin, so an override in a subclass
		/// runs at that point.
		/// </summary>
		public virtual void onRequiredBrakingSpeedReached()
		{
		}
		
		/// <summary>
		/// The win-sector lights start before the zoom animation.
		/// </summary>
		public virtual void onWheelStopped()
		{
			this.showWinSectorAnimation();
			this.showMegaBonusZooming();
		}
		
		/// <summary>
		/// Registers a once-only "setWinText" listener and sets the lights and sectors. The
		/// winner's light gets "sector_win". Every other index gets "sector_lose" on both its light
		/// and its sector. The winning sector itself gets "sector_win" only in
		/// finishWinningAnimation.
		/// </summary>
		public virtual void showWinSectorAnimation()
		{
			haxe.lang.Function f = ((haxe.lang.Function) (new haxe.lang.Closure(this, "onSetWinTextEvent", 426131668)) );
			// The segment is copied now, so the label later written by onSetWinTextEvent belongs
			// to this spin's target.
			int _a = this._targetSegment;
			haxe.lang.Function _f = ((haxe.lang.Function) (new BaseMegaBonusPopupPresenter_showWinSectorAnimation_316__Fun(f, _a)) );
			this._megabonusEventFilter.addOnceEventListener("setWinText", _f);
			int i = 0;
			while (( i < WHEEL_SEGMENTS_COUNT ))
			{
				int index = i++;
				global::Evtero.Scene.V3.ControlNode light = ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).FindById<global::Evtero.Scene.V3.ControlNode>(haxe.lang.Runtime.concat("lights", haxe.lang.Runtime.toString((object) index)));
				global::Evtero.Scene.V3.ControlNode sector = ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).FindById<global::Evtero.Scene.V3.ControlNode>(haxe.lang.Runtime.concat("sector", haxe.lang.Runtime.toString((object) index)));
				if (( index == this._targetSegment )) {
					global::Evtero.Fsm.BaseState fsm = light.StateMachine;
					global::Evtero.Events.Event e = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("sector_win")) );
					fsm.SendEvent(e);
				}
				
				if (( index != this._targetSegment )) {
					global::Evtero.Fsm.BaseState fsm1 = light.StateMachine;
					global::Evtero.Events.Event e1 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("sector_lose")) );
					fsm1.SendEvent(e1);
					global::Evtero.Fsm.BaseState fsm2 = sector.StateMachine;
					global::Evtero.Events.Event e2 = ((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("sector_lose")) );
					fsm2.SendEvent(e2);
				}
				
			}
			
		}
		
		public virtual void onCenterEvent()
		{
			this._wheelState.centerWheel();
		}
		
		public virtual void onPopupAppearing()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndPopupAppearingSound);
		}
		
		/// <summary>
		/// The "sndGo" event is what allows the first press; listeners on introAnimationEnded learn
		/// of it at the same moment.
		/// </summary>
		public virtual void onWheelAppeared()
		{
			this.enableSpinButton();
			this.introAnimationEnded.emit();
		}
		
		public virtual void onWheelDisappearing()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndPopupDisappearSound);
		}
		
		public virtual void onBonusAdded()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndBonusAddedSound);
		}
		
		public virtual void onBonusBurning()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndAmountBurnsSound);
		}
		
		public virtual void onCrowdCheering()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndCrowdSound);
		}
		
		/// <summary>
		/// Starts the one-shot auto-reset timer, whose Elapsed calls onSpinUp, and stops the idle
		/// music.
		/// </summary>
		public virtual void onSuspenseStopped()
		{
			global::Evtero.GameTimer autoResetTimer = this._autoResetTimer;
			autoResetTimer.Start();
			this._backgroundNoSpinningSound.stop();
		}
		
		public virtual void onZoomIn()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndZoomInSound);
		}
		
		public virtual void onWindBackClick()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndWindBackClickSound);
		}
		
		public virtual void onWindBackClack()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndWindBackClackSound);
		}
		
		public virtual void onSpinClick()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndClickSound);
		}
		
		public virtual void onSpinClack()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndClack1Sound);
		}
		
		public virtual void onDifferentSpinClack()
		{
			lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._megabonusSounds.sndClack2Sound);
		}
		
		public virtual void onBackgroundMusicFadeOut()
		{
			// Passing no duration leaves the fade length to SoundPlayer's default.
			this._backgroundSpinningSound.fadeOut(default(haxe.lang.Null<double>));
			this.backgroundMusicFadeOutStarted.emit();
		}
		
		public virtual void onPopupZoomed()
		{
			this.popupZoomed.emit();
		}
		
		/// <summary>
		/// Counts the balance up from totalBalance - totalWin. Example: balance 1000 and win 250
		/// start at 750 with step floor(250 / 8) = 31. Events 1 to 7 show 781, 812, ... 967, and
		/// event 8 shows exactly 1000, which absorbs the rounding loss.
		/// </summary>
		public virtual void onChipEvent(double totalWin, double totalBalance)
		{
			this._chipEventIndex++;
			double lastChipStartAmount = totalBalance - totalWin;
			double calculatedAmount = 0;
			// Works out to floor(totalWin / 8), truncated to int, so wins smaller than 8 give step
			// 0 until the eighth event.
			int step = ((int) (global::System.Math.Floor(((double) (((totalBalance - lastChipStartAmount) / CHIPS_EVENTS_COUNT)) ))) );
			if (( this._chipEventIndex == CHIPS_EVENTS_COUNT )) {
				calculatedAmount = totalBalance;
			} else {
				calculatedAmount = lastChipStartAmount + this._chipEventIndex * step;
			}
			
			((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) (global::Evtero.Scene.V3.BitmapTextNode) haxe.lang.Runtime.getField(this.typedView, "txtBalance", 1587676300, true)).FormattedTextLine).Text = this._amountFormatter.format(calculatedAmount, null);
		}
		
		/// <summary>
		/// Writes the win amount from _wheelData.megabonusSpinResult, not the totalWin passed to
		/// finishWinningAnimation, into the sector's txtWin node and clears its txt label.
		/// setWheelData must therefore have run first.
		/// </summary>
		public virtual void onSetWinTextEvent(int segmentId)
		{
			global::Evtero.Scene.V3.ControlNode sector = ((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).FindById<global::Evtero.Scene.V3.ControlNode>(haxe.lang.Runtime.concat("sector", haxe.lang.Runtime.toString((object) segmentId)));
			global::Evtero.Scene.V3.BitmapTextNode txtNode = ((global::Evtero.Scene.V3.AbstractNode) sector).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txt");
			global::Evtero.Scene.V3.BitmapTextNode txtWinNode = ((global::Evtero.Scene.V3.AbstractNode) sector).FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtWin");
			((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) txtWinNode).FormattedTextLine).Text = this._amountFormatter.format(this._wheelData.megabonusSpinResult.winAmount, null);
			((global::Evtero.Text.FormattedTextLine) (object) ((global::Evtero.Scene.V3.AbstractTextRendererNode) txtNode).FormattedTextLine).Text = "";
		}

		/// <summary>
		/// Passes the frame's elapsed time straight to the wheel state. Its wheel and arrow angles
		/// are narrowed to float for the wheel and ticker nodes.
		/// </summary>
		public virtual void onFrameUpdate(float elapsedTime)
		{
			this._wheelState.update(elapsedTime);
			((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "wheel", 1236939931, true)).TransformModel.Angle = (float) this._wheelState.wheelAngle;
			((global::Evtero.Scene.V3.AbstractNode) (global::Evtero.Scene.V3.ContainerNode) haxe.lang.Runtime.getField(this.typedView, "ticker", 406482186, true)).TransformModel.Angle = (float) this._wheelState.arrowAngle;
		}
		
		/// <summary>
		/// Both the view's btnSpin_Up animation and the widget's Disabled flag are set, so the look
		/// and the input state change together.
		/// </summary>
		public virtual void enableSpinButton()
		{
			haxe.lang.Runtime.callField(this.typedView, "btnSpin_Up", 1192307996, (global::Array) null);
			global::Evtero.Scene.V3.Widgets.ButtonNode btnSpin = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (haxe.lang.Runtime.getField(this.typedView, "btnSpin", 1508060734, true)) );
			((global::Evtero.Scene.V3.Widgets.WidgetNode) btnSpin).Disabled = false;
		}
		
		/// <summary>
		/// Mirror of enableSpinButton: the btnSpin_Dis animation plus Disabled = true.
		/// </summary>
		public virtual void disableSpinButton()
		{
			haxe.lang.Runtime.callField(this.typedView, "btnSpin_Dis", 1743347565, (global::Array) null);
			global::Evtero.Scene.V3.Widgets.ButtonNode btnSpin = ((global::Evtero.Scene.V3.Widgets.ButtonNode) (haxe.lang.Runtime.getField(this.typedView, "btnSpin", 1508060734, true)) );
			((global::Evtero.Scene.V3.Widgets.WidgetNode) btnSpin).Disabled = true;
		}
		
		public virtual void showMegaBonusZooming()
		{
			haxe.lang.Runtime.callField(this.typedView, "megabonus_Zooming", 842004477, (global::Array) null);
		}
		
		public IAnalyticsTracker _analyticsTracker;
		
		public Game _game;
		
		public MegaBonusWheelState _wheelState;
		
		public ParamEventFilter _megabonusEventFilter;
		
		public IAmountFormatter _amountFormatter;
		
		/// <summary>
		/// Counts "chip" events for the balance count-up; when it equals CHIPS_EVENTS_COUNT the
		/// exact final balance is shown.
		/// </summary>
		public int _chipEventIndex;
		
		public WebImageLoader _webImageLoader;
		
		public UIFactory _uiFactory;
		
		public WebImageSceneObject _promoImage;
		
		public global::heat.views.ext.megabonus.SoundsView _megabonusSounds;
		
		public SoundPlayer _backgroundSpinningSound;
		
		public SoundPlayer _backgroundNoSpinningSound;
		
		public global::heat.megabonus._BaseMegaBonusPopupPresenter.SpinButton _spinButton;
		
		/// <summary>
		/// One-shot timer that releases the spin after the wind-back sound ends.
		/// </summary>
		public GameTimer _autoResetTimer;
		
		public WheelData _wheelData;
		
		public PromotedDailyStreak _promotedDailyStreak;
		
		public static int WHEEL_SEGMENTS_COUNT;
		
		public static int CHIPS_EVENTS_COUNT;
		
		/// <summary>
		/// Emitted when "sndGo" arrives and the spin button becomes usable.
		/// </summary>
		public SignalBase0 introAnimationEnded;
		
		public SignalBase0 onSpinningMaxVelocity;
		
		public SignalBase0 backgroundMusicFadeOutStarted;
		
		public SignalBase0 popupZoomed;
		
		/// <summary>
		/// The popup view as an untyped object; every node access goes through a field-name lookup.
		/// </summary>
		public object typedView;
		
		/// <summary>
		/// Set by innerWheelStop and copied by showWinSectorAnimation for the win lights and the
		/// win text.
		/// </summary>
		public int _targetSegment;
	}
}
