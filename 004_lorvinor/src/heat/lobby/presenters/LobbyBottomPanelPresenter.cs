/*
 * initWithView stores the scene view, hooks four buttons to handlers that emit the matching
 * signals, and creates the personal offer presenter on the same view. set_lobbySounds must follow
 * it, since it passes the sounds to that presenter. setSpecialBonusData turns the bonus time into
 * seconds and switches between the countdown and the collect button. A one-second GameTimer drives
 * the countdown down to zero. Dispose stops the timer, unhooks the buttons and disposes the
 * personal offer presenter.
 */
namespace heat.lobby.presenters {
	/// <summary>
	/// The lobby's bottom panel: the timed bonus (its countdown, then its collect button), the get
	/// chips and gifts buttons and the personal offer's deal button. Taps go out as signals.
	/// </summary>
	public class LobbyBottomPanelPresenter : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object> {
		public LobbyBottomPanelPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		public LobbyBottomPanelPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory) {
			global::heat.lobby.presenters.LobbyBottomPanelPresenter.__hx_ctor_heat_lobby_presenters_LobbyBottomPanelPresenter(this, presenterFactory);
		}
		
		public static void __hx_ctor_heat_lobby_presenters_LobbyBottomPanelPresenter(global::heat.lobby.presenters.LobbyBottomPanelPresenter __hx_this, global::lorvinor.presenters.PresenterFactory presenterFactory) {
			__hx_this.collectSpecialBonusButtonClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.getChipsButtonClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.specialBonusTimerClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.openGiftsButtonClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this._presenterFactory = presenterFactory;
			// Starts at zero, the collect state, until setSpecialBonusData is called.
			__hx_this._specialBonusTimeLeft = 0;
		}
		
		
		public global::heat.views.lobby.selectTable.SceneView view;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::heat.personalOffers.lobby.PersonalOfferLobbyButtonPresenter personalOfferButton;
		
		public global::heat.views.lobby.sounds.SoundsSelectTableView _lobbySounds;
		
		public global::momo.signals.SignalBase0 collectSpecialBonusButtonClicked;
		
		public global::momo.signals.SignalBase0 getChipsButtonClicked;
		
		public global::momo.signals.SignalBase0 specialBonusTimerClicked;
		
		public global::momo.signals.SignalBase0 openGiftsButtonClicked;
		
		/// <summary>
		/// Seconds until the timed bonus can be collected; 0 once it can.
		/// </summary>
		public int _specialBonusTimeLeft;
		
		/// <summary>
		/// Created by showTimer and set to null by stopBonusTimer, so null means no countdown is
		/// running.
		/// </summary>
		public global::Evtero.GameTimer _bonusTimer;
		
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			// Returns this presenter itself, whatever TView_c is.
			return this;
		}
		
		
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.lobby.selectTable.SceneView) (view) ));
		}
		
		
		public virtual void initWithView(global::heat.views.lobby.selectTable.SceneView view) {
			this.view = view;
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnCollectBonus) ).Clicked += new global::System.Action(this.onCollectBonusClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnGetCoins) ).Clicked += new global::System.Action(this.onGetChipsClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnTimer) ).Clicked += new global::System.Action(this.onBonusTimerClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnGifts) ).Clicked += new global::System.Action(this.onGiftsClicked);
			// The personal offer presenter works on this same SceneView; this presenter disposes
			// it in Dispose.
			this.personalOfferButton = this._presenterFactory.createWithView_heat_personalOffers_lobby_PersonalOfferLobbyButtonView_heat_personalOffers_lobby_PersonalOfferLobbyButtonPresenter(typeof(global::heat.personalOffers.lobby.PersonalOfferLobbyButtonPresenter), view);
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.lobby.selectTable.SceneView);
		}
		
		
		public virtual global::heat.views.lobby.sounds.SoundsSelectTableView set_lobbySounds(global::heat.views.lobby.sounds.SoundsSelectTableView lobbySounds) {
			this._lobbySounds = lobbySounds;
			// personalOfferButton exists only after initWithView, so calling this setter earlier
			// fails.
			this.personalOfferButton.lobbySounds = lobbySounds;
			return lobbySounds;
		}
		
		
		public virtual void start() {
			this.view.bottomPanel_StartPartikle();
		}
		
		
		public virtual bool set_isSocialCenterEnabled(bool isSocialCenterEnabled) {
			// Both the button's look and its Disabled flag are set, so the look matches whether
			// taps get through.
			if (isSocialCenterEnabled) {
				this.view.btnGifts_Up();
			}
			else {
				this.view.btnGifts_Dis();
			}
			
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (this.view.btnGifts) ).Disabled = !isSocialCenterEnabled;
			return isSocialCenterEnabled;
		}
		
		
		/// <summary>
		/// bonusTime is the time left to the next bonus as "hh:mm:ss"; none left shows the collect
		/// button, else its countdown.
		/// </summary>
		public virtual void setSpecialBonusData(string bonusTime) {
			// Null or empty means no wait; otherwise the string is converted to seconds and the
			// fraction is dropped, so a value of 90.7 seconds becomes 90.
			this._specialBonusTimeLeft = (string.IsNullOrEmpty(bonusTime)) ? 0 : ((int) (global::System.Math.Floor(global::lorvinor.utils.DateUtils.secondsFromTimeString(bonusTime))) );
			// Zero or less means nothing is left, so the collect button is shown.
			if (this._specialBonusTimeLeft > 0) {
				this.showTimer();
			}
			else {
				this.showCollectButton();
			}
			
		}
		
		
		public virtual int get_specialBonusTimeLeft() {
			return this._specialBonusTimeLeft;
		}
		
		
		public virtual void showCollectButton() {
			// Stopping first keeps a running countdown from ticking after the button is shown.
			this.stopBonusTimer();
			// Forced to 0, so get_specialBonusTimeLeft agrees with the button even when this is
			// called directly.
			this._specialBonusTimeLeft = 0;
			((global::Evtero.Components.GameComponent) (this.view.btnTimer) ).Visible = false;
			((global::Evtero.Components.GameComponent) (this.view.btnCollectBonus) ).Visible = true;
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (this.view.btnCollectBonus) ).Disabled = false;
		}
		
		
		/// <summary>
		/// The countdown goes down a second a tick; at 0 the collect button comes back.
		/// </summary>
		public virtual void showTimer() {
			((global::Evtero.Components.GameComponent) (this.view.btnCollectBonus) ).Visible = false;
			((global::Evtero.Components.GameComponent) (this.view.btnTimer) ).Visible = true;
			// The text is set before the timer starts, so the first value shows at once and not a
			// second later.
			this.updateTimerText();
			// An existing timer is reused, so calling showTimer again does not attach a second
			// Elapsed handler.
			if (this._bonusTimer == null) {
				// A 1000 ms period, so each tick in onTimerTick takes one second off the count.
				this._bonusTimer = new global::Evtero.GameTimer(1000f, this.view.Game.FramePulse, global::evtero._GameTimer.TimerMode_Impl_.get_RESET_ON_COMPLETE());
				this._bonusTimer.Elapsed += new global::System.Action(this.onTimerTick);
			}
			
			this._bonusTimer.Start();
		}
		
		
		public virtual void onTimerTick() {
			// Trace: with 2 seconds left, the first tick shows 00:00:01, and the second reaches 0
			// and switches to the collect button, which also stops the timer.
			this._specialBonusTimeLeft--;
			if (this._specialBonusTimeLeft <= 0) {
				this.showCollectButton();
			}
			else {
				this.updateTimerText();
			}
			
		}
		
		
		public virtual void updateTimerText() {
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtBonusTimer) ).FormattedTextLine.Text = global::momo.utils.TimeSpanFormatUtil.format(this._specialBonusTimeLeft * 1000.0, "%hh:%mm:%ss");
		}
		
		
		public virtual void stopBonusTimer() {
			if (this._bonusTimer != null) {
				this._bonusTimer.Stop();
				// The handler is removed before the timer is dropped, so a later showTimer builds
				// a new timer with exactly one handler.
				this._bonusTimer.Elapsed -= new global::System.Action(this.onTimerTick);
				this._bonusTimer = null;
			}
			
		}
		
		
		/// <summary>
		/// The button is disabled at once, so a second tap does not claim the bonus again while the
		/// first claim is in flight.
		/// </summary>
		public virtual void onCollectBonusClicked() {
			((global::Evtero.Scene.V3.Widgets.WidgetNode) (this.view.btnCollectBonus) ).Disabled = true;
			// The sound plays only once set_lobbySounds has provided the sounds; the signal is
			// emitted either way.
			if (this._lobbySounds != null) {
				global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._lobbySounds.collectBonusButtonClickedSound);
			}
			
			// The button stays disabled until showCollectButton runs again, for example through
			// setSpecialBonusData with no time left.
			this.collectSpecialBonusButtonClicked.emit();
		}
		
		
		public virtual void onGetChipsClicked() {
			this.getChipsButtonClicked.emit();
		}
		
		
		public virtual void onBonusTimerClicked() {
			this.specialBonusTimerClicked.emit();
		}
		
		
		public virtual void onGiftsClicked() {
			this.openGiftsButtonClicked.emit();
		}
		
		
		public virtual void Dispose() {
			// The timer is stopped first, so no tick touches the view after disposal.
			this.stopBonusTimer();
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnCollectBonus) ).Clicked -= new global::System.Action(this.onCollectBonusClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnGetCoins) ).Clicked -= new global::System.Action(this.onGetChipsClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnTimer) ).Clicked -= new global::System.Action(this.onBonusTimerClicked);
			((global::Evtero.Scene.V3.Widgets.AbstractButtonNode) (this.view.btnGifts) ).Clicked -= new global::System.Action(this.onGiftsClicked);
			// Disposed last, after this presenter's own button handlers are removed.
			this.personalOfferButton.Dispose();
		}
		
	}
}
