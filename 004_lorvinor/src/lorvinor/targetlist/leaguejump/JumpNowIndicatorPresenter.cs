/*
 * Drives a league "jump now" progress indicator on a JumpProgressView. It fills a progress bar
 * toward a target points value, shows a whole-number percentage, league tooltip text and reward
 * amounts, and plays the matching sounds and popup states. The expected order of calls is: the
 * constructor, then initWithView to wire listeners and child sound views, then setup to store the
 * target and the reveal threshold, then forceUpdateProgress or updateProgress. When points reach
 * the bar's maximum, the jump state begins and the tooltip button is disabled. Named events from
 * the popup come back through _paramEventFilter and are turned into sounds or re-emitted as
 * signals; reset returns to the empty state, Dispose undoes initWithView, and the __hx_ methods
 * give dynamic access to fields and methods by name key.
 */
using System;


namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Presenter for JumpProgressView. As IDisposable, its Dispose reverses the wiring that
	/// initWithView sets up, so Dispose should only be called after initWithView.
	/// </summary>
	public class JumpNowIndicatorPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::haxe.lang.IHxObject, global::lorvinor.presenters.IPresenter, global::haxe.lang.IGenericObject {
		
		/// <summary>
		/// Does no setup at all: the signals stay null and _paramEventFilter is not created, so an
		/// instance built this way cannot go through initWithView until those fields are set some
		/// other way.
		/// </summary>
		public JumpNowIndicatorPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// The normal constructor. All of its work is in the static initializer below, which
		/// receives this instance as __hx_this.
		/// </summary>
		public JumpNowIndicatorPresenter(global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::heat.formatting.amount.IHeatAmountFormatter amountFormatter, global::lorvinor.sound.SoundController soundController, global::lorvinor.leagueservice.IPlayoffsDataProvider playoffsDataProvider) {
			global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter.__hx_ctor_pf_targetlist_leaguejump_JumpNowIndicatorPresenter(this, uiFactory, leagueLogosHelper, amountFormatter, soundController, playoffsDataProvider);
		}
		
		
		/// <summary>
		/// Creates the three outgoing signals and resets all state flags and numbers to zero or
		/// false. It also creates _paramEventFilter here, before any view exists, because
		/// initWithView registers listeners on it straight away.
		/// </summary>
		public static void __hx_ctor_pf_targetlist_leaguejump_JumpNowIndicatorPresenter(global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter __hx_this, global::britevex.shared.UIFactory uiFactory, global::heat.leagues.LeagueLogosHelper leagueLogosHelper, global::heat.formatting.amount.IHeatAmountFormatter amountFormatter, global::lorvinor.sound.SoundController soundController, global::lorvinor.leagueservice.IPlayoffsDataProvider playoffsDataProvider) {
			{
				global::momo.signals.SignalBase0 this1 = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.onStartCrownsCollect = this1;
			}
			{
				global::momo.signals.SignalBase0 this1 = global::momo.signals._Signal0.Signal0_Impl_._new();
				__hx_this.onShowRingsMissionPopup = this1;
			}
			{
				global::momo.signals.SignalBase1<double> this1 = global::momo.signals._Signal1.Signal1_Impl_._new<double>();
				__hx_this.onShowTopPanel = this1;
			}
			// These zero values are what later reads see if no setup or setupReward call comes
			// first; for example, resetLeagueLogo applies league id 0 to the logo.
			__hx_this._coinPrizeAmount = ((double) (0 ));
			__hx_this._displayPoints = ((double) (0 ));
			__hx_this._leagueId = ((int) (0 ));
			__hx_this._isTooltipShown = false;
			__hx_this._shown = false;
			__hx_this._initialized = false;
			{
				global::momo.system.ParamEventFilter _g = new global::momo.system.ParamEventFilter();
				__hx_this._paramEventFilter = _g;
			}
			__hx_this._uiFactory = uiFactory;
			__hx_this._leagueLogosHelper = leagueLogosHelper;
			__hx_this._amountFormatter = amountFormatter;
			// Of the sound controller, only the generic sound presenter for "TABLE" is kept; the
			// controller itself is not stored.
			__hx_this._genericSound = soundController.getGenericSound("TABLE");
			__hx_this._playoffsDataProvider = playoffsDataProvider;
		}
		
		
		/// <summary>
		/// Duration passed to ProgressAnimator.animateFrom by every animated updateProgress call.
		/// It is a public static, so changing it affects all instances.
		/// </summary>
		public static int PROGRESS_ANIMATION_DURATION = 800;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::heat.leagues.LeagueLogosHelper _leagueLogosHelper;
		
		public global::heat.formatting.amount.IHeatAmountFormatter _amountFormatter;
		
		/// <summary>
		/// Logo node currently placed under view.leagLogo. It is null before initWithView, and
		/// resetLeagueLogo disposes and replaces it.
		/// </summary>
		public global::sydenor.common.ui.UIControl _leagueLogoView;
		
		/// <summary>
		/// Null until the first animated update. Each updateProgress, reset and Dispose call
		/// disposes the current animator if there is one.
		/// </summary>
		public global::evtero.ext.utils.ProgressAnimator _progressAnimator;
		
		/// <summary>
		/// Filter attached to view.popup. It dispatches named popup events to the listeners added
		/// in initWithView and to the one-shot "tooltipClosed" callbacks.
		/// </summary>
		public global::momo.system.ParamEventFilter _paramEventFilter;
		
		public global::heat.views.lobby.sounds.SoundsClaimRewardPopupView _rewardSounds;
		
		/// <summary>
		/// Watches for clicks outside btnJumpTooltip so that an open tooltip can be closed.
		/// </summary>
		public global::momo.system.OutsideTouchFilter _tooltipOutsideFilter;
		
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		
		public global::lorvinor.leagueservice.IPlayoffsDataProvider _playoffsDataProvider;
		
		/// <summary>
		/// Set by setup and cleared by reset. Both progress update paths do nothing while this is
		/// false.
		/// </summary>
		public bool _initialized;
		
		/// <summary>
		/// Set once by displayForPoints when the popup is revealed, and cleared only by reset.
		/// updateProgress animates only after this is set.
		/// </summary>
		public bool _shown;
		
		/// <summary>
		/// Local record of whether the tooltip is open, used to decide between show and hide.
		/// Methods that put the tooltip into another state set it to false.
		/// </summary>
		public bool _isTooltipShown;
		
		public int _leagueId;
		
		/// <summary>
		/// Reveal threshold copied from setup. displayForPoints ignores any point values below it.
		/// </summary>
		public double _displayPoints;
		
		/// <summary>
		/// Coin amount saved by setupReward and emitted by onShowTopPanelEvent.
		/// </summary>
		public double _coinPrizeAmount;
		
		public global::heat.views.ext.gamesJumpLeagues.JumpProgressView view;
		
		public global::heat.views.ext.gamesJumpLeagues.SoundsView sounds;
		
		/// <summary>
		/// Emits _coinPrizeAmount when the popup sends "showTopPanel".
		/// </summary>
		public global::momo.signals.SignalBase1<double> onShowTopPanel;
		
		/// <summary>
		/// Emitted directly when the popup sends "showCollectRingsPopup"; it is also handed out
		/// through getCrownAnimationData.
		/// </summary>
		public global::momo.signals.SignalBase0 onShowRingsMissionPopup;
		
		/// <summary>
		/// Emitted directly when the popup sends "crownsReadyToCollect"; it is also handed out
		/// through getCrownAnimationData.
		/// </summary>
		public global::momo.signals.SignalBase0 onStartCrownsCollect;
		
		/// <summary>
		/// Returns this unchanged, whatever TView_c is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return ((object) (this) );
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.ext.gamesJumpLeagues.JumpProgressView);
		}
		
		
		/// <summary>
		/// Untyped entry point. Passing anything that is not a JumpProgressView fails at the cast
		/// with an InvalidCastException.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.ext.gamesJumpLeagues.JumpProgressView) (view) ));
		}
		
		
		/// <summary>
		/// Binds the view and wires everything that Dispose later removes: the logo, two sound
		/// child views, popup event listeners, the outside-touch filter and the tooltip button
		/// handler.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.gamesJumpLeagues.JumpProgressView view) {
			this.view = view;
			// The logo is built right away even if its asset is not ready yet. If it is not ready,
			// a one-shot subscription builds it again once the asset arrives.
			this.resetLeagueLogo();
			if ( ! (this._leagueLogosHelper.isAssetReady(global::heat.leagues.LeagueLogoType.JumpNow)) ) {
				this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.JumpNow).addOnce(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("resetLeagueLogo"), 698017129));
			}
			// Both sound views are added as children of the view, which lets Dispose remove and
			// dispose them through the view.
			this._rewardSounds = ((global::heat.views.lobby.sounds.SoundsClaimRewardPopupView) (this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsClaimRewardPopupView>(typeof(global::heat.views.lobby.sounds.SoundsClaimRewardPopupView))) );
			this.sounds = ((global::heat.views.ext.gamesJumpLeagues.SoundsView) (this._uiFactory.createAndInitialize<global::heat.views.ext.gamesJumpLeagues.SoundsView>(typeof(global::heat.views.ext.gamesJumpLeagues.SoundsView))) );
			view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._rewardSounds) ));
			view.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this.sounds) ));
			{
				// Every popup event also reaches onPopupEventOccured, in addition to any listener
				// registered for its specific name.
				global::momo.signals.SignalBase1<object> this1 = this._paramEventFilter.onParamEvent;
				this1.add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPopupEventOccured"), 1360428926));
			}
			this._paramEventFilter.addEventListener("showTopPanel", new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onShowTopPanelEvent"), 239022607));
			// These two events are bound straight to the signals' emit, so they are re-emitted
			// with no handler in this class in between.
			this._paramEventFilter.addEventListener("showCollectRingsPopup", new global::haxe.lang.Closure(this.onShowRingsMissionPopup, global::haxe.lang.Runtime.toString("emit"), 1125490259));
			this._paramEventFilter.addEventListener("crownsReadyToCollect", new global::haxe.lang.Closure(this.onStartCrownsCollect, global::haxe.lang.Runtime.toString("emit"), 1125490259));
			// The filter is attached to view.popup, so only events raised inside the popup reach
			// these listeners.
			view.popup.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._paramEventFilter) ));
			// The outside-touch filter wraps only btnJumpTooltip but is attached to the whole
			// view, so a click anywhere else in the view counts as outside.
			this._tooltipOutsideFilter = new global::momo.system.OutsideTouchFilter(new global::Array<object>(new object[]{((object) (view.btnJumpTooltip) )}));
			{
				global::momo.signals.SignalBase0 this1 = this._tooltipOutsideFilter.onClickOutside;
				this1.add(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTouchOutside"), 984613605));
			}
			view.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._tooltipOutsideFilter) ));
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode this1 = view.btnJumpTooltip;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode d = this1;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = d;
				// Each click on the tooltip button toggles the tooltip through onButtonClick.
				button.Clicked += new global::System.Action (this.onButtonClick);
			}
			// The indicator starts in the empty popup state; displayForPoints later reveals it.
			view.popup_ProgrEmpty();
			// btnNoClick gets the generic button sounds, but its hover effect is turned off.
			this._genericSound.initButtonsSound(view, new global::Array<object>(new object[]{((object) (view.btnNoClick) )}));
			global::momo.widgets.WidgetNodeExtensions.disableHover(view.btnNoClick);
		}
		
		
		/// <summary>
		/// Undoes initWithView. It dereferences view and _tooltipOutsideFilter, so it must not run
		/// if initWithView was never called.
		/// </summary>
		public virtual void Dispose() {
			this._genericSound.disposeButtonsSound(this.view);
			if ((this._progressAnimator != null)) {
				this._progressAnimator.Dispose();
			}
			{
				global::momo.signals.SignalBase1<object> this1 = this._paramEventFilter.onParamEvent;
				// Removes the popup event handler using a new Closure built with the same target,
				// name and key as the one added in initWithView.
				this1.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPopupEventOccured"), 1360428926));
			}
			// This also drops the named listeners and any pending one-shot "tooltipClosed"
			// callbacks.
			this._paramEventFilter.removeAllEventListeners();
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.view.btnJumpTooltip;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode d = this1;
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = d;
				button.Clicked -= new global::System.Action (this.onButtonClick);
			}
			{
				global::momo.signals.SignalBase0 this1 = this._tooltipOutsideFilter.onClickOutside;
				this1.remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTouchOutside"), 984613605));
			}
			this.view.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._tooltipOutsideFilter) ));
			// Drops the one-shot logo subscription in case the asset never became ready.
			this._leagueLogosHelper.onAssestsReadySignal(global::heat.leagues.LeagueLogoType.JumpNow).remove(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("resetLeagueLogo"), 698017129));
			if ((this._leagueLogoView != null)) {
				// ComponentRemoveMode.Dispose disposes each node as it is removed, so these nodes
				// must not be used again afterwards.
				this.view.leagLogo.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
			this.view.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._rewardSounds) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			this.view.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this.sounds) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
		
		
		/// <summary>
		/// Disposes the current logo, builds a fresh one and applies the stored league id to it. It
		/// runs once from initWithView and can run again from the asset-ready signal.
		/// </summary>
		public virtual void resetLeagueLogo() {
			if ((this._leagueLogoView != null)) {
				this.view.leagLogo.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
			this._leagueLogoView = this._leagueLogosHelper.createLogoView(global::heat.leagues.LeagueLogoType.JumpNow);
			this.view.leagLogo.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._leagueLogoView) ));
			// Applies the stored id again so that the new logo shows the same league as the one it
			// replaced.
			this.setLeagueId(this._leagueId);
		}
		
		
		/// <summary>
		/// Stores the id and pushes it to the logo. _leagueLogoView must already exist, so this
		/// must be called after initWithView.
		/// </summary>
		public virtual void setLeagueId(int leagueId) {
			this._leagueId = leagueId;
			this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
		}
		
		
		/// <summary>
		/// Toggles the tooltip: if it is marked open, hide it; otherwise show it. The flag is
		/// flipped afterwards.
		/// </summary>
		public virtual void onButtonClick() {
			if (this._isTooltipShown) {
				this.view.tooltip_HideTooltip();
			}
			else {
				this.view.tooltip_ShowTooltip();
			}
			this._isTooltipShown = !(this._isTooltipShown);
		}
		
		
		/// <summary>
		/// Marks the presenter as initialized, stores the reveal threshold, resets the bar values
		/// and fills the tooltip. For example, setup(1000, 200, ...) means later updates stay
		/// hidden until the points reach 200.
		/// </summary>
		public virtual void setup(double targetPoints, double revealFromPoints, int leagueId, string leagueName) {
			this._initialized = true;
			this._displayPoints = revealFromPoints;
			this.view.progress.Numeric.SetValues(((float) (0) ), ((float) (0) ), ((float) (targetPoints) ));
			this.setupTooltip(targetPoints, leagueId, leagueName);
		}
		
		
		/// <summary>
		/// Sets the league id, then fills the league, division and target-points texts.
		/// </summary>
		public virtual void setupTooltip(double targetPoints, int leagueId, string leagueName) {
			this.setLeagueId(leagueId);
			// For playoff league ids, the league and division texts are left empty. For other
			// leagues, both parts are taken from leagueName and upper-cased.
			if (this._playoffsDataProvider.checkPlayoffLeagueId(leagueId)) {
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeague) ).FormattedTextLine) ).Text = "";
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtDivision) ).FormattedTextLine) ).Text = "";
			}
			else {
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeague) ).FormattedTextLine) ).Text = global::lorvinor.leagueservice.data.league.LeagueNameHelper.getLeagueGroupName(leagueName).ToUpperInvariant();
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtDivision) ).FormattedTextLine) ).Text = global::lorvinor.leagueservice.data.league.LeagueNameHelper.getLeagueDivision(leagueName).ToUpperInvariant();
			}
			{
				global::heat.formatting.amount.IHeatAmountFormatter this1 = this._amountFormatter;
				// The target points use the short format with two digits in millions.
				global::heat.formatting.amount.HeatAmountFormatOptions options = global::heat.formatting.amount.HeatAmountFormatOptions.shortWithTwoDigitsInMillions();
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtPoints) ).FormattedTextLine) ).Text = this1.format(targetPoints, options);
			}
		}
		
		
		/// <summary>
		/// Sets the bar value and writes the whole-number percentage of the bar's maximum, rounded
		/// down. For example, with a maximum of 1000, 337 points gives floor(33.7) = 33, and 1000
		/// or more gives 100. The animator also calls this once per animation step.
		/// </summary>
		public virtual void setProgress(double leaguePoints) {
			this.view.progress.Numeric.Value = ((float) (leaguePoints) );
			float maxValue = this.view.progress.Numeric.Max;
			int percentage = ( (( leaguePoints >= maxValue )) ? (((int) (100 ))) : (((int) (global::System.Math.Floor((((double) (100 )) * leaguePoints) / maxValue))) ) );
			{
				global::Evtero.Scene.V3.MultilineBitmapTextNode this1 = this.view.txtPercent;
				((global::Evtero.Scene.V3.AbstractTextRendererNode) (this1) ).FormattedTextLine.Text = global::Std.@string(((object) (percentage) ));
			}
		}
		
		
		/// <summary>
		/// Sets the progress at once, with no animation. A Null with no value counts as false for
		/// playIntroSound. The call does nothing before setup.
		/// </summary>
		public virtual void forceUpdateProgress(double leaguePoints, global::haxe.lang.Null<bool> playIntroSound) {
			bool playIntroSound1 = playIntroSound.hasValue && playIntroSound.value;
			if ( ! (this._initialized) ) {
				return;
			}
			// Jump state means the points have reached the bar's maximum.
			bool jumpActivated = leaguePoints >= this.view.progress.Numeric.Max;
			this.setProgress(leaguePoints);
			// The intro sound is skipped when the jump state is reached, because
			// onProgressAnimationFinishedWithJump plays its own sound.
			this.displayForPoints(leaguePoints, ( playIntroSound1 && ! (jumpActivated) ));
			if (jumpActivated) {
				this.onProgressAnimationFinishedWithJump();
			}
		}
		
		
		/// <summary>
		/// Reveals the popup only once, and only when the points are at or above the reveal
		/// threshold. For example, with a threshold of 200, 150 points does nothing and 250 points
		/// shows it. Later calls return early until reset.
		/// </summary>
		public virtual void displayForPoints(double leaguePoints, bool playIntroSound) {
			if (((leaguePoints < this._displayPoints) || this._shown)) {
				return;
			}
			this._shown = true;
			this.view.popup_ProgrShow();
			if (playIntroSound) {
				{
					global::Evtero.Scene.V3.SoundPlayerNode this1 = this.sounds.jumpNowIsOnSound;
					this1.Play();
				}
			}
		}
		
		
		/// <summary>
		/// Animates the bar from its current value toward the new points. It needs both setup and a
		/// prior reveal; otherwise the call is ignored.
		/// </summary>
		public virtual void updateProgress(double leaguePoints) {
			if (( ! (this._shown) || ! (this._initialized) )) {
				return;
			}
			// The previous animator is disposed so that only one animator drives setProgress at a
			// time.
			if ((this._progressAnimator != null)) {
				this._progressAnimator.Dispose();
			}
			bool jumpActivated = leaguePoints >= this.view.progress.Numeric.Max;
			float from = this.view.progress.Numeric.Value;
			// The target is clamped to the bar maximum. For example, with a maximum of 1000, 1200
			// points animates to 1000 and enters the jump state.
			double to = global::System.Math.Min(((double) (this.view.progress.Numeric.Max) ), leaguePoints);
			if (jumpActivated) {
				// Per-step values go to setProgress and the start goes to
				// onProgressAnimationStarted. The finish callback is added only when the jump
				// state is reached.
				this._progressAnimator = new global::evtero.ext.utils.ProgressAnimator(((global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse, ((double) (from) ), new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setProgress"), 915128687), new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onProgressAnimationStarted"), 1664436905), new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onProgressAnimationFinishedWithJump"), 1258054974));
			}
			else {
				this._progressAnimator = new global::evtero.ext.utils.ProgressAnimator(((global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse, ((double) (from) ), new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setProgress"), 915128687), new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onProgressAnimationStarted"), 1664436905), ((global::haxe.lang.Function) (null) ));
			}
			// The animation start is the bar value read above, and it runs for
			// PROGRESS_ANIMATION_DURATION.
			this._progressAnimator.animateFrom(((double) (from) ), to, ((double) (global::lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter.PROGRESS_ANIMATION_DURATION) ));
		}
		
		
		/// <summary>
		/// Restarts the bar-filling sound at the start of each animation.
		/// </summary>
		public virtual void onProgressAnimationStarted() {
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this.sounds.jumpBarFilingSound);
		}
		
		
		/// <summary>
		/// Enters the jump state: closes the tooltip if it is open, disables the tooltip button,
		/// plays the get-ready sound and starts the flame popup state. Only reset enables the
		/// button again.
		/// </summary>
		public virtual void onProgressAnimationFinishedWithJump() {
			if (this._isTooltipShown) {
				this.view.tooltip_HideTooltip();
				this._isTooltipShown = false;
			}
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.view.btnJumpTooltip;
				((global::Evtero.Scene.V3.Widgets.WidgetNode) (this1) ).Disabled = true;
			}
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this.sounds.getReadyToJumpSound);
			this.view.popup_ProgrStartFlame();
		}
		
		
		/// <summary>
		/// Saves the coin amount for onShowTopPanelEvent. Coins are formatted with default options,
		/// and crowns are written as a plain integer.
		/// </summary>
		public virtual void setupReward(double coins, int crowns) {
			this._coinPrizeAmount = coins;
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtReward) ).FormattedTextLine) ).Text = this._amountFormatter.format(coins, null);
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtAmountCrowns) ).FormattedTextLine) ).Text = global::Std.@string(((object) (crowns) ));
		}
		
		
		/// <summary>
		/// Fills the reward texts and shows the congratulations tooltip. Clearing the flag means a
		/// later button click shows the tooltip rather than hiding it.
		/// </summary>
		public virtual void showRewardAnimation(double coins, int crowns) {
			this.setupReward(coins, crowns);
			this.view.tooltip_ShowCongrat();
			this._isTooltipShown = false;
		}
		
		
		/// <summary>
		/// The callback is registered once for "tooltipClosed" before the tooltip state is
		/// triggered, so it runs when the popup reports that the tooltip closed, and only on that
		/// first occasion.
		/// </summary>
		public virtual void showNoCrownsAnimation(double coins, int crowns, global::haxe.lang.Function animationFinishedCallback) {
			this.setupReward(coins, crowns);
			this._paramEventFilter.addOnceEventListener("tooltipClosed", animationFinishedCallback);
			this.view.tooltip_ShowCollectNoCrown();
			this._isTooltipShown = false;
		}
		
		
		/// <summary>
		/// Same flow as showNoCrownsAnimation, but no reward values are filled.
		/// </summary>
		public virtual void showNoRewardAnimation(global::haxe.lang.Function animationFinishedCallback) {
			this._paramEventFilter.addOnceEventListener("tooltipClosed", animationFinishedCallback);
			this.view.tooltip_ShowCollectNothing();
			this._isTooltipShown = false;
		}
		
		
		/// <summary>
		/// Returns to the empty state. Clearing _initialized means setup must be called again
		/// before progress updates take effect. _displayPoints, _leagueId and _coinPrizeAmount keep
		/// their values.
		/// </summary>
		public virtual void reset() {
			this._initialized = false;
			this._shown = false;
			this.view.popup_ProgrEmpty();
			this.view.tooltip_EmptyTooltip();
			this.setProgress(((double) (0 ) ));
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode this1 = this.view.btnJumpTooltip;
				((global::Evtero.Scene.V3.Widgets.WidgetNode) (this1) ).Disabled = false;
			}
			if ((this._progressAnimator != null)) {
				this._progressAnimator.Dispose();
			}
			// Sends "jump_static" to the state machine of the child node "_jumpNow".
			global::Evtero.Scene.V3.ControlNode jumpNow = ((global::Evtero.Scene.V3.AbstractNode) (this.view) ).FindById<global::Evtero.Scene.V3.ControlNode>("_jumpNow");
			jumpNow.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("jump_static")) ));
		}
		
		
		/// <summary>
		/// Turns three popup event names into sounds. All other names only reach the log line after
		/// the switch.
		/// </summary>
		public virtual void onPopupEventOccured(string eventName) {
			switch (( eventName )) {
				case "amountBurns":
				{
					{
						global::Evtero.Scene.V3.SoundPlayerNode this1 = this._rewardSounds.amountBurnsSound;
						this1.Play();
					}
					break;
				}
				
				
				case "bonusAdded":
				{
					{
						global::Evtero.Scene.V3.SoundPlayerNode this1 = this._rewardSounds.bonusAddedSound;
						this1.Play();
					}
					break;
				}
				
				
				case "sndChangeTooltipText":
				{
					{
						global::Evtero.Scene.V3.SoundPlayerNode this1 = this.sounds.changeTooltipTextSound;
						this1.Play();
					}
					break;
				}
				
				
			}
			// Debug log for every popup event. The DynamicObject carries position info: method,
			// class and file name, plus a number.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("jumpNow.popup event = ", eventName), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPopupEventOccured", "lorvinor.targetlist.leaguejump.JumpNowIndicatorPresenter", "JumpNowIndicatorPresenter.hx"}, new int[]{1981972957}, new double[]{296.0}));
		}
		
		
		/// <summary>
		/// Closes the tooltip only if it is marked open; otherwise an outside click does nothing.
		/// </summary>
		public virtual void onTouchOutside() {
			if (this._isTooltipShown) {
				this.view.tooltip_HideTooltip();
				this._isTooltipShown = false;
			}
		}
		
		
		/// <summary>
		/// Emits the coin amount from the last setupReward call, or 0 if setupReward has not been
		/// called.
		/// </summary>
		public virtual void onShowTopPanelEvent() {
			this.onShowTopPanel.emit(this._coinPrizeAmount);
		}
		
		
		/// <summary>
		/// Bundles the crown count, the crown container and text nodes, and both crown-related
		/// signals for use elsewhere.
		/// </summary>
		public virtual global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData getCrownAnimationData(int crownRewardAmount) {
			return new global::lorvinor.targetlist.leaguejump.CrownRewardAnimationData(crownRewardAmount, this.view.crownCont, this.view.txtAmountCrowns, this.onShowRingsMissionPopup, this.onStartCrownsCollect);
		}
		
		
		/// <summary>
		/// Numeric setter keyed by name key, for the three numeric fields. The int cast truncates,
		/// so 3.9 becomes league id 3. Unknown keys go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1825734266:
				{
					this._coinPrizeAmount = ((double) (value) );
					return value;
				}
				
				
				case 1994571334:
				{
					this._displayPoints = ((double) (value) );
					return value;
				}
				
				
				case 895258825:
				{
					this._leagueId = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Setter for every stored field, keyed by name key. Numeric and boolean fields are
		/// converted through Runtime; onShowTopPanel is re-cast to a double signal.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1102987947:
				{
					this.onStartCrownsCollect = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1252201543:
				{
					this.onShowRingsMissionPopup = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1621048843:
				{
					this.onShowTopPanel = ((global::momo.signals.SignalBase1<double>) (global::momo.signals.SignalBase1<object>.__hx_cast<double>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 841918660:
				{
					this.sounds = ((global::heat.views.ext.gamesJumpLeagues.SoundsView) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.ext.gamesJumpLeagues.JumpProgressView) (value) );
					return value;
				}
				
				
				case 1825734266:
				{
					this._coinPrizeAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1994571334:
				{
					this._displayPoints = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 895258825:
				{
					this._leagueId = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 432629879:
				{
					this._isTooltipShown = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2014236690:
				{
					this._shown = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 488219413:
				{
					this._initialized = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 825294226:
				{
					this._playoffsDataProvider = ((global::lorvinor.leagueservice.IPlayoffsDataProvider) (value) );
					return value;
				}
				
				
				case 931473943:
				{
					this._genericSound = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
					return value;
				}
				
				
				case 495489433:
				{
					this._tooltipOutsideFilter = ((global::momo.system.OutsideTouchFilter) (value) );
					return value;
				}
				
				
				case 1864403058:
				{
					this._rewardSounds = ((global::heat.views.lobby.sounds.SoundsClaimRewardPopupView) (value) );
					return value;
				}
				
				
				case 188338756:
				{
					this._paramEventFilter = ((global::momo.system.ParamEventFilter) (value) );
					return value;
				}
				
				
				case 884806291:
				{
					this._progressAnimator = ((global::evtero.ext.utils.ProgressAnimator) (value) );
					return value;
				}
				
				
				case 569060062:
				{
					this._leagueLogoView = ((global::sydenor.common.ui.UIControl) (value) );
					return value;
				}
				
				
				case 1233256595:
				{
					this._amountFormatter = ((global::heat.formatting.amount.IHeatAmountFormatter) (value) );
					return value;
				}
				
				
				case 1977613192:
				{
					this._leagueLogosHelper = ((global::heat.leagues.LeagueLogosHelper) (value) );
					return value;
				}
				
				
				case 785484951:
				{
					this._uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For method keys, it returns a new Closure bound to this instance. For field keys, it
		/// returns the current value. Unknown keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 239461389:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getCrownAnimationData"), 239461389);
				}
				
				
				case 239022607:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onShowTopPanelEvent"), 239022607);
				}
				
				
				case 984613605:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onTouchOutside"), 984613605);
				}
				
				
				case 1360428926:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onPopupEventOccured"), 1360428926);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("reset"), 1724402127);
				}
				
				
				case 878044311:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showNoRewardAnimation"), 878044311);
				}
				
				
				case 364354762:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showNoCrownsAnimation"), 364354762);
				}
				
				
				case 1723639064:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showRewardAnimation"), 1723639064);
				}
				
				
				case 1808775628:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setupReward"), 1808775628);
				}
				
				
				case 1258054974:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onProgressAnimationFinishedWithJump"), 1258054974);
				}
				
				
				case 1664436905:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onProgressAnimationStarted"), 1664436905);
				}
				
				
				case 995420886:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("updateProgress"), 995420886);
				}
				
				
				case 25630570:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("displayForPoints"), 25630570);
				}
				
				
				case 28218913:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("forceUpdateProgress"), 28218913);
				}
				
				
				case 915128687:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setProgress"), 915128687);
				}
				
				
				case 683778054:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setupTooltip"), 683778054);
				}
				
				
				case 2049945213:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setup"), 2049945213);
				}
				
				
				case 2029214231:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onButtonClick"), 2029214231);
				}
				
				
				case 505897772:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setLeagueId"), 505897772);
				}
				
				
				case 698017129:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("resetLeagueLogo"), 698017129);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("Dispose"), 144550015);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initWithView"), 1169282747);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getViewType"), 807316085);
				}
				
				
				case 1102987947:
				{
					return this.onStartCrownsCollect;
				}
				
				
				case 1252201543:
				{
					return this.onShowRingsMissionPopup;
				}
				
				
				case 1621048843:
				{
					return this.onShowTopPanel;
				}
				
				
				case 841918660:
				{
					return ((object) (this.sounds) );
				}
				
				
				case 1313813093:
				{
					return ((object) (this.view) );
				}
				
				
				case 1825734266:
				{
					return this._coinPrizeAmount;
				}
				
				
				case 1994571334:
				{
					return this._displayPoints;
				}
				
				
				case 895258825:
				{
					return this._leagueId;
				}
				
				
				case 432629879:
				{
					return this._isTooltipShown;
				}
				
				
				case 2014236690:
				{
					return this._shown;
				}
				
				
				case 488219413:
				{
					return this._initialized;
				}
				
				
				case 825294226:
				{
					return ((object) (this._playoffsDataProvider) );
				}
				
				
				case 931473943:
				{
					return ((object) (this._genericSound) );
				}
				
				
				case 495489433:
				{
					return ((object) (this._tooltipOutsideFilter) );
				}
				
				
				case 1864403058:
				{
					return ((object) (this._rewardSounds) );
				}
				
				
				case 188338756:
				{
					return ((object) (this._paramEventFilter) );
				}
				
				
				case 884806291:
				{
					return ((object) (this._progressAnimator) );
				}
				
				
				case 569060062:
				{
					return ((object) (this._leagueLogoView) );
				}
				
				
				case 1233256595:
				{
					return ((object) (this._amountFormatter) );
				}
				
				
				case 1977613192:
				{
					return ((object) (this._leagueLogosHelper) );
				}
				
				
				case 785484951:
				{
					return ((object) (this._uiFactory) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter for the same three fields as __hx_setField_f; _leagueId is widened to
		/// double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1825734266:
				{
					return this._coinPrizeAmount;
				}
				
				
				case 1994571334:
				{
					return this._displayPoints;
				}
				
				
				case 895258825:
				{
					return ((double) (this._leagueId) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by key, converting dynargs by position. Calls to void methods break out
		/// and return null, while getCrownAnimationData and getViewType return their results.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 698017129:
				{
					this.resetLeagueLogo();
					break;
				}
				
				
				case 505897772:
				{
					this.setLeagueId(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 2029214231:
				{
					this.onButtonClick();
					break;
				}
				
				
				case 2049945213:
				{
					this.setup(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), global::haxe.lang.Runtime.toString(dynargs[3]));
					break;
				}
				
				
				case 683778054:
				{
					this.setupTooltip(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), global::haxe.lang.Runtime.toString(dynargs[2]));
					break;
				}
				
				
				case 915128687:
				{
					this.setProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 28218913:
				{
					// A missing or null second argument becomes a Null with no value, which
					// forceUpdateProgress treats as false.
					this.forceUpdateProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 25630570:
				{
					this.displayForPoints(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 995420886:
				{
					this.updateProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1258054974:
				{
					this.onProgressAnimationFinishedWithJump();
					break;
				}
				
				
				case 1664436905:
				{
					this.onProgressAnimationStarted();
					break;
				}
				
				
				case 1808775628:
				{
					this.setupReward(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1723639064:
				{
					this.showRewardAnimation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 364354762:
				{
					this.showNoCrownsAnimation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 878044311:
				{
					this.showNoRewardAnimation(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 1360428926:
				{
					this.onPopupEventOccured(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 984613605:
				{
					this.onTouchOutside();
					break;
				}
				
				
				case 239022607:
				{
					this.onShowTopPanelEvent();
					break;
				}
				
				
				case 239461389:
				{
					return ((object) (this.getCrownAnimationData(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
				}
				
				
				case 1169282747:
				{
					this.initWithView(((global::heat.views.ext.gamesJumpLeagues.JumpProgressView) (dynargs[0]) ));
					break;
				}
				
				
				case 807316085:
				{
					return ((object) (this.getViewType()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Appends the names of this class's stored fields, but not its methods, then lets the base
		/// class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("onStartCrownsCollect");
			baseArr.push("onShowRingsMissionPopup");
			baseArr.push("onShowTopPanel");
			baseArr.push("sounds");
			baseArr.push("view");
			baseArr.push("_coinPrizeAmount");
			baseArr.push("_displayPoints");
			baseArr.push("_leagueId");
			baseArr.push("_isTooltipShown");
			baseArr.push("_shown");
			baseArr.push("_initialized");
			baseArr.push("_playoffsDataProvider");
			baseArr.push("_genericSound");
			baseArr.push("_tooltipOutsideFilter");
			baseArr.push("_rewardSounds");
			baseArr.push("_paramEventFilter");
			baseArr.push("_progressAnimator");
			baseArr.push("_leagueLogoView");
			baseArr.push("_amountFormatter");
			baseArr.push("_leagueLogosHelper");
			baseArr.push("_uiFactory");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
