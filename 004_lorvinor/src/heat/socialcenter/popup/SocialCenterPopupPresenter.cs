/*
 * Presents the social center popup. It wires the popup view's buttons, event filters and text
 * fields to social, user and league data, and reports user actions outward through its public
 * signals. onInit must run after the popup view exists: it fills the level and progress display,
 * attaches the event filters, subscribes to the data provider's signals and builds the collect-all
 * scene. updateState switches the selected tab and the button wiring, while the collect-all flow
 * chains scene events into a stepped count-up of the top-panel balance. dispose undoes the
 * subscriptions made by the constructor, onInit, prepareButtons and updateState.
 */
using haxe.lang;
using heat.leagues;
using heat.socialcenter.sounds;
using heat.views.ext.social;
using momo.signals;
using _Signal0 = momo.signals._Signal0;
using momo.system;
using Evtero.Components;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using lorvinor.controllers.analytics;
using lorvinor.data.dto;
using lorvinor.data.providers;
using lorvinor.events;
using lorvinor.formatting.multiplier;
using lorvinor.presenters.popup;
using lorvinor.socialcenter;
using lorvinor.utils;
using sydenor.common.ui;
using britevex.shared;
using System;

namespace heat.socialcenter.popup
{
	public class SocialCenterPopupPresenter : BasePopupPresenter<SocialCenterPopupResultType, SceneSocialView>
	{
		/// <summary>
		/// Number of balance values calculateSteps produces, one for each "chip" event the
		/// top-panel animation is expected to raise; the last value is always the exact end
		/// balance.
		/// </summary>
		public static int CHIPS_EVENT_AMOUT = 8;

		public SignalBase0 friendsClicked;
		public SignalBase0 giftsClicked;
		public SignalBase0 invitesClicked;
		public SignalBase0 closeClicked;
		public SignalBase0 viewReady;
		public SignalBase0 viewClosed;

		/// <summary>
		/// Emitted when the collect-all scene raises "collectFinished" after
		/// showCollectAllAnimation has started it.
		/// </summary>
		public SignalBase0 collectAllFinished;

		/// <summary>
		/// Not assigned in this class but read by the side-menu handlers and the collect-all sound
		/// callbacks, so it must be set before those run.
		/// </summary>
		public SocialCenterPopupSoundPresenter socialSounds;

		public SocialDataProvider _socialDataProvider;
		public UIFactory _uiFactory;
		public UserDataProvider _userDataProvider;
		public PercentMultiplierFormatter _percentMultiplierFormatter;
		public IEventDispatcher _eventDispatcher;
		public IAnalyticsTracker _analyticsTracker;
		public ILeagueDataProvider _leagueDataProvider;
		public LeagueLogosHelper _leagueLogosHelper;
		public UIControl _giftsLeagueLogoView;
		public UIControl _invitesLeagueLogoView;

		public ParamEventFilter _paramEventFilter;
		public ParamEventFilter _topPanelParamEventFilter;
		public ParamEventFilter _collectAllParamEventFilter;

		public SceneCollectAllView _collectAllScene;

		/// <summary>
		/// Pending balances for the top-panel count-up, filled by calculateSteps and consumed from
		/// the front, one per "chip" event.
		/// </summary>
		public Array<double> _increaseSteps;

		/// <summary>
		/// Gates the back/cancel action in onCancel; only enable() sets it to true and disable()
		/// clears it again.
		/// </summary>
		public bool _backButtonAllowed;

		public SocialCenterPopupPresenter (SocialDataProvider socialDataProvider, UIFactory uiFactory, UserDataProvider userDataProvider, PercentMultiplierFormatter percentMultiplierFormatter, IEventDispatcher eventDispatcher, IAnalyticsTracker analyticsTracker, ILeagueDataProvider leagueDataProvider, LeagueLogosHelper leagueLogosHelper) : base ()
		{
			// Back is refused until enable() is called, so cancelling before then does nothing.
			_backButtonAllowed = false;

			collectAllFinished = _Signal0.Signal0_Impl_._new ();
			viewClosed = _Signal0.Signal0_Impl_._new ();
			viewReady = _Signal0.Signal0_Impl_._new ();
			closeClicked = _Signal0.Signal0_Impl_._new ();
			invitesClicked = _Signal0.Signal0_Impl_._new ();
			giftsClicked = _Signal0.Signal0_Impl_._new ();
			friendsClicked = _Signal0.Signal0_Impl_._new ();

			this._socialDataProvider = socialDataProvider;
			this._uiFactory = uiFactory;
			this._userDataProvider = userDataProvider;
			this._percentMultiplierFormatter = percentMultiplierFormatter;
			this._eventDispatcher = eventDispatcher;
			this._analyticsTracker = analyticsTracker;
			this._leagueDataProvider = leagueDataProvider;
			this._leagueLogosHelper = leagueLogosHelper;

			this._paramEventFilter = new ParamEventFilter ();
			// Once-listeners: the show and close notifications from the view are forwarded to
			// viewReady and viewClosed at most once during this presenter's life.
			this._paramEventFilter.addOnceEventListener ("showPopup", new Closure (this, "onPopupReady", 952518806));
			this._paramEventFilter.addOnceEventListener ("popupClosed", new Closure (this, "onPopupClosed", 108604953));

			this._topPanelParamEventFilter = new ParamEventFilter ();
			// A persistent listener, because the top-panel animation raises "chip" several times
			// per collect and each raise advances the balance by one step.
			_topPanelParamEventFilter.addEventListener ("chip", new Closure (this, "onTopPanelChipEvent", 1744819296));

			// Left without listeners here; showCollectAllAnimation registers one-shot listeners on
			// it each time a collect animation starts.
			this._collectAllParamEventFilter = new ParamEventFilter ();
		}

		public virtual SceneSocialView get_popupView ()
		{
			return this.popup.view;
		}

		public override void onInit ()
		{
			this.prepareButtons ();
			PlayerExperienceDTO experience = this._userDataProvider.userInfo.Experience;
			// Level progress comes straight from the experience data; the level label uses the
			// rank.
			this.get_popupView ().progress.Numeric.Value = (float) experience.get_levelProgress ();
			((FormattedTextLine) this.get_popupView ().txtLevel.FormattedTextLine).Text = Std.@string (experience.LevelRank);
			// Attaching the filters lets the view's animation events reach the listeners
			// registered in the constructor.
			this.get_popupView ().socialCenter.EventFilters.Add (this._paramEventFilter);
			this.get_popupView ().topPanel.EventFilters.Add ((AbstractEventFilter) this._topPanelParamEventFilter);
			// Suppresses the popup's own show sound.
			this.popup.isShowSoundAllowed = false;
			SignalBase0 dataChangedSignal = this._socialDataProvider.dataChanged;
			dataChangedSignal.add (new Closure (this, "onSocialDataChanged", 2123215134));
			SignalBase1<object> giftsCollectedSignal = this._socialDataProvider.giftsCollected;
			giftsCollectedSignal.add (new Closure (this, "onGiftsCollected", 426790661));
			SignalBase0 giftsLimitSignal = this._socialDataProvider.giftsLimitDataChanged;
			giftsLimitSignal.add (new Closure (this, "onGiftLimitChanged", 229770824));
			this._eventDispatcher.addListener ("INVITE_REWARD_CHANGED", new Closure (this, "onInviteRewardChange", 359685799));
			// Both steps add child nodes to view containers, so they must come after the view is
			// available.
			this.initCollectAllScene ();
			this.setupLeagueInfoInBottomPanel ();
		}

		/// <summary>
		/// Runs only when league data exists; it creates a separate logo view for the invites panel
		/// and for the gifts panel, both set to the same league id, and writes the upper-cased
		/// group name into both panels.
		/// </summary>
		public virtual void setupLeagueInfoInBottomPanel ()
		{
			if (this._leagueDataProvider.get_hasLeagueData ()) {
				int leagueId = this._leagueDataProvider.get_leagueInfo ().leagueId;
				string leagueName = this._leagueDataProvider.get_leagueInfo ().leagueGroupName.ToUpperInvariant ();
				this._invitesLeagueLogoView = this._leagueLogosHelper.createLogoView (LeagueLogoType.SocialCenter);
				this._leagueLogosHelper.setLeagueIdForLogoView (this._invitesLeagueLogoView, leagueId);
				this._giftsLeagueLogoView = this._leagueLogosHelper.createLogoView (LeagueLogoType.SocialCenter);
				this._leagueLogosHelper.setLeagueIdForLogoView (this._giftsLeagueLogoView, leagueId);
				(this.get_popupView ().benefitsPanelInviteinfoContentinfotxtLeagName.FormattedTextLine as FormattedTextLine).Text = leagueName;
				(this.get_popupView ().benefitsPanelGiftsinfoContentinfotxtLeagName.FormattedTextLine as FormattedTextLine).Text = leagueName;
				this.get_popupView ().benefitsPanelInviteinfoContentinfoleagueLogoCont.AddChild ((AbstractNode) this._invitesLeagueLogoView);
				this.get_popupView ().benefitsPanelGiftsinfoContentinfoleagueLogoCont.AddChild ((AbstractNode) this._giftsLeagueLogoView);
			}
		}

		public override global::System.Type getViewType ()
		{
			return typeof (SceneSocialView);
		}

		public virtual void prepareButtons ()
		{
			// Unsubscribed again in dispose.
			this.get_popupView ().closeBtn.Clicked += new Action (this.onClose);
		}

		public virtual void initCollectAllScene ()
		{
			// The collect-all scene starts in its empty state and gets its own event filter before
			// being added under collectAllCont.
			this._collectAllScene = this._uiFactory.createAndInitialize<SceneCollectAllView> (typeof (SceneCollectAllView));
			this._collectAllScene.collectAll_Empty ();
			this._collectAllScene.collectAll.EventFilters.Add ((AbstractEventFilter) this._collectAllParamEventFilter);
			this.get_popupView ().collectAllCont.AddChild ((AbstractNode) this._collectAllScene);
		}

		/// <summary>
		/// State 0 selects Friends, 1 Gifts and 2 Invites; the selected tab's button stays disabled
		/// and unwired, while the other two are enabled and hooked up. Any other value leaves all
		/// three disabled.
		/// </summary>
		public virtual void updateState (int state)
		{
			// Handlers are removed before being re-added so that repeated calls never attach the
			// same handler twice; removing a handler that isn't attached is harmless for C#
			// events.
			this.get_popupView ().btnFriends.Clicked -= new Action (this.onFriends);
			this.get_popupView ().btnGifts.Clicked -= new Action (this.onGifts);
			this.get_popupView ().btnInvites.Clicked -= new Action (this.onInvites);
			this.get_popupView ().btnFriends.Disabled = true;
			this.get_popupView ().btnGifts.Disabled = true;
			this.get_popupView ().btnInvites.Disabled = true;
			// Both indicators are reset here and turned back on by updateIndicatorsState at the
			// end if counts are positive.
			this.get_popupView ().btnFriendsindicator_Off ();
			this.get_popupView ().btnGiftsindicator_Off ();
			switch (state) {
				case 0:
					this.get_popupView ().selected_Friends ();
					this.get_popupView ().btnInvites.Clicked += new Action (this.onInvites);
					this.get_popupView ().btnInvites.Disabled = false;
					this.get_popupView ().btnGifts.Clicked += new Action (this.onGifts);
					this.get_popupView ().btnGifts.Disabled = false;
					break;
				case 1:
					this.get_popupView ().selected_Gifts ();
					this.get_popupView ().btnFriends.Clicked += new Action (this.onFriends);
					this.get_popupView ().btnFriends.Disabled = false;
					this.get_popupView ().btnInvites.Clicked += new Action (this.onInvites);
					this.get_popupView ().btnInvites.Disabled = false;
					break;
				case 2:
					this.get_popupView ().selected_Invites ();
					this.get_popupView ().btnFriends.Clicked += new Action (this.onFriends);
					this.get_popupView ().btnFriends.Disabled = false;
					this.get_popupView ().btnGifts.Clicked += new Action (this.onGifts);
					this.get_popupView ().btnGifts.Disabled = false;
					break;
			}
			this.updateIndicatorsState ();
		}

		/// <summary>
		/// Prepares the steps before starting the animation and shows the starting balance right
		/// away, so the first "chip" event moves from startBalance to the first step.
		/// </summary>
		public virtual void showTopPanelCollectAnimation (double startBalance, double collectedAmount)
		{
			this.calculateSteps (startBalance, startBalance + collectedAmount);
			this.get_popupView ().topPanel_CollectStart ();
			this.setTopPanelTotalChipsAmount (startBalance);
		}

		public virtual void showCollectAllAnimation (double startBalance, double collectedAmount)
		{
			// Starts the collect-all scene animation and chains its events: "showTopPanel" starts
			// the balance count-up, "amountBurns" and "bonusAdded" play sounds, and
			// "collectFinished" emits collectAllFinished. Each listener fires once, so the method
			// must be called again for each collect.
			SocialCenterPopupPresenter presenter = this;
			(this._collectAllScene.txtCoins.FormattedTextLine as FormattedTextLine).Text = TextUtils.amountToString (collectedAmount, new Null<bool> (false, true));
			this._collectAllParamEventFilter.addOnceEventListener ("showTopPanel", new SocialCenterPopupPresenter_showCollectAllAnimation_188__Fun (startBalance, collectedAmount, presenter));
			this._collectAllParamEventFilter.addOnceEventListener ("amountBurns", new SocialCenterPopupPresenter_showCollectAllAnimation_191__Fun (presenter));
			this._collectAllParamEventFilter.addOnceEventListener ("bonusAdded", new SocialCenterPopupPresenter_showCollectAllAnimation_194__Fun (presenter));
			this._collectAllParamEventFilter.addOnceEventListener ("collectFinished", new Closure (this.collectAllFinished, "emit", 1125490259));
			this._collectAllScene.collectAll_Start ();
		}

		/// <summary>
		/// Each "chip" event shows the next pending balance; once the steps run out, further events
		/// leave the balance unchanged.
		/// </summary>
		public virtual void onTopPanelChipEvent ()
		{
			if (this._increaseSteps.length > 0) {
				Null<double> value = this._increaseSteps.shift ();
				this.setTopPanelTotalChipsAmount (value.value);
			}
		}

		/// <summary>
		/// Splits the span into CHIPS_EVENT_AMOUT equal steps, rounding each intermediate value
		/// half up and then appending the exact end. Example: start 0 and end 10 give a step of
		/// 1.25 and the values 1, 3, 4, 5, 6, 8, 9, 10. Start 1000 and end 1800 give 1100 through
		/// 1700, then 1800.
		/// </summary>
		public virtual void calculateSteps (double start, double end)
		{
			this._increaseSteps = new Array<double> ();
			double step = (end - start) / (double) CHIPS_EVENT_AMOUT;
			double current = start;
			int stepIndex = 0;
			int stepCount = CHIPS_EVENT_AMOUT - 1;
			// Produces CHIPS_EVENT_AMOUT - 1 intermediate values; the final push supplies the last
			// one, so rounding never shifts the end total.
			while (stepIndex < stepCount) {
				stepIndex++;
				current += step;
				this._increaseSteps.push (System.Math.Floor (current + (double) 0.5));
			}
			this._increaseSteps.push (end);
		}

		public virtual void setTopPanelTotalChipsAmount (double totalChips)
		{
			// Rounds half up before formatting, e.g. 1234.5 is shown as 1235.
			string value = TextUtils.amountToString (System.Math.Floor (totalChips + (double) 0.5), new Null<bool> (false, true));
			(this.get_popupView ().txtBalance.FormattedTextLine as FormattedTextLine).Text = Runtime.concat ("", value);
		}

		public virtual void showLoader ()
		{
			this.get_popupView ().preloader_PreloaderShow ();
		}

		public virtual void hideLoader ()
		{
			this.get_popupView ().preloader_PreloaderHide ();
		}

		public virtual void resetProgressBarPosition ()
		{
			// Moves the scroll progress bar, the same node getProgressBar returns, back to its
			// start.
			this.get_popupView ().scroll.Numeric.Value = 0.0f;
		}

		/// <summary>
		/// The three side-menu handlers log the same analytics event name; only the sound and the
		/// emitted signal differ.
		/// </summary>
		public virtual void onFriends ()
		{
			this._analyticsTracker.trackEvent ("socialcenter_sidemenubutton_clicked", null, default (Null<int>));
			this.socialSounds.playSndSideMenuFriend ();
			this.friendsClicked.emit ();
		}

		public virtual void onGifts ()
		{
			this._analyticsTracker.trackEvent ("socialcenter_sidemenubutton_clicked", null, default (Null<int>));
			this.socialSounds.playSndSideMenuGifts ();
			this.giftsClicked.emit ();
		}

		public virtual void onInvites ()
		{
			this._analyticsTracker.trackEvent ("socialcenter_sidemenubutton_clicked", null, default (Null<int>));
			this.socialSounds.playSndSideMenuInvite ();
			this.invitesClicked.emit ();
		}

		public virtual void onClose ()
		{
			this._analyticsTracker.trackEvent ("socialcenter_closebutton_clicked", null, default (Null<int>));
			this.closeClicked.emit ();
		}

		/// <summary>
		/// Starts the view's hide animation; the view's "popupClosed" event then emits viewClosed
		/// through the once-listener set up in the constructor.
		/// </summary>
		public virtual void closePopup ()
		{
			this.get_popupView ().socialCenter_SocialHide ();
		}

		public virtual void closePopupImmidiatly (SocialCenterPopupResultType result)
		{
			// Closes the popup directly with the given result, without the hide animation.
			this.popup.doClose (result);
		}

		/// <summary>
		/// Detaches every filter, button handler and data subscription in turn, and disposes the
		/// two league logo views that setupLeagueInfoInBottomPanel added.
		/// </summary>
		public virtual void dispose ()
		{
			this.get_popupView ().benefitsPanelInviteinfoContentinfoleagueLogoCont.RemoveChild ((AbstractNode) this._invitesLeagueLogoView, ComponentRemoveMode.Dispose);
			this.get_popupView ().benefitsPanelGiftsinfoContentinfoleagueLogoCont.RemoveChild ((AbstractNode) this._giftsLeagueLogoView, ComponentRemoveMode.Dispose);
			this.get_popupView ().socialCenter.EventFilters.Remove (this._paramEventFilter);
			this._paramEventFilter.removeAllEventListeners ();
			this.get_popupView ().closeBtn.Clicked -= new Action (this.onClose);
			this.get_popupView ().btnFriends.Clicked -= new Action (this.onFriends);
			this.get_popupView ().btnGifts.Clicked -= new Action (this.onGifts);
			this.get_popupView ().btnInvites.Clicked -= new Action (this.onInvites);
			this.get_popupView ().topPanel.EventFilters.Remove ((AbstractEventFilter) this._topPanelParamEventFilter);
			this._topPanelParamEventFilter.removeAllEventListeners ();
			this._collectAllScene.collectAll.EventFilters.Remove ((AbstractEventFilter) this._collectAllParamEventFilter);
			this._collectAllParamEventFilter.removeAllEventListeners ();
			SignalBase0 dataChangedSignal = this._socialDataProvider.dataChanged;
			dataChangedSignal.remove (new Closure (this, "onSocialDataChanged", 2123215134));
			SignalBase1<object> giftsCollectedSignal = this._socialDataProvider.giftsCollected;
			giftsCollectedSignal.remove (new Closure (this, "onGiftsCollected", 426790661));
			SignalBase0 giftsLimitSignal = this._socialDataProvider.giftsLimitDataChanged;
			giftsLimitSignal.remove (new Closure (this, "onGiftLimitChanged", 229770824));
			this._eventDispatcher.removeListener ("INVITE_REWARD_CHANGED", new Closure (this, "onInviteRewardChange", 359685799));
		}

		/// <summary>
		/// Only the gifts panel is hidden here.
		/// </summary>
		public virtual void hideBenefitsPanels ()
		{
			this.hideGiftsBenefitsPanel ();
		}

		public virtual void showGiftsBenefitsPanel ()
		{
			this.get_popupView ().benefitsPanelGifts_BenefitsShow ();
		}

		public virtual void hideGiftsBenefitsPanel ()
		{
			this.get_popupView ().benefitsPanelGifts_BenefitsHide ();
		}

		public virtual void onSocialDataChanged ()
		{
			this.updateIndicatorsState ();
			// A gifts multiplier of -1 hides the gifts benefits panel; the formatted multiplier
			// text is written in either case.
			this.get_popupView ().benefitsPanelGifts.Visible = !((double) this._socialDataProvider.giftsMultiplier == -1);
			(this.get_popupView ().txtMultiplier.FormattedTextLine as FormattedTextLine).Text = this._percentMultiplierFormatter.format (this._socialDataProvider.giftsMultiplier);
		}

		public virtual void onGiftsCollected (Array<object> gifts)
		{
			this.updateIndicatorsState ();
		}

		public virtual void onGiftLimitChanged ()
		{
			(this.get_popupView ().txtGiftsPerDay.FormattedTextLine as FormattedTextLine).Text = Std.@string (this._socialDataProvider.getGiftLimitInfo ().collectLimit);
		}

		/// <summary>
		/// Shows the new invite reward text and hides the league info content of the invite
		/// benefits panel.
		/// </summary>
		public virtual void onInviteRewardChange (string reward)
		{
			(this.get_popupView ().txtFreeChips.FormattedTextLine as FormattedTextLine).Text = reward;
			this.get_popupView ().benefitsPanelInviteinfoContentinfo.Visible = false;
		}

		/// <summary>
		/// Each indicator shows its count, capped at 999 (for example, 1500 incoming invites
		/// display as 999), and is switched on only for a positive count. Otherwise its text is
		/// cleared and it is switched off.
		/// </summary>
		public virtual void updateIndicatorsState ()
		{
			int incomingInvitesCount = this._socialDataProvider.getIncomingInvitesCount ();
			if (incomingInvitesCount > 0) {
				double count = System.Math.Min ((double) incomingInvitesCount, 999);
				(this.get_popupView ().btnFriendsindicatortxtValue.FormattedTextLine as FormattedTextLine).Text = Std.@string (count);
				this.get_popupView ().btnFriendsindicator_On ();
			} else {
				(this.get_popupView ().btnFriendsindicatortxtValue.FormattedTextLine as FormattedTextLine).Text = "";
				this.get_popupView ().btnFriendsindicator_Off ();
			}
			int giftsCount = this._socialDataProvider.getGiftsCount ();
			if (giftsCount > 0) {
				double count1 = System.Math.Min ((double) giftsCount, 999);
				(this.get_popupView ().btnGiftsindicatortxtValue.FormattedTextLine as FormattedTextLine).Text = Std.@string (count1);
				this.get_popupView ().btnGiftsindicator_On ();
			} else {
				(this.get_popupView ().btnGiftsindicatortxtValue.FormattedTextLine as FormattedTextLine).Text = "";
				this.get_popupView ().btnGiftsindicator_Off ();
			}
		}

		/// <summary>
		/// Back/cancel behaves like the close button, but only after enable() has allowed it.
		/// </summary>
		public override void onCancel ()
		{
			if (this._backButtonAllowed) {
				this.closeClicked.emit ();
			}
		}

		public virtual ContainerNode getContainer ()
		{
			return this.get_popupView ().popupsContent;
		}

		public virtual ProgressBarNode getProgressBar ()
		{
			return this.get_popupView ().scroll;
		}

		/// <summary>
		/// Unblocks input on the popup node and allows the back action; disable() reverses both.
		/// </summary>
		public virtual void enable ()
		{
			((AbstractNode) this.popup).BlockEvents = false;
			this._backButtonAllowed = true;
		}

		public virtual void disable ()
		{
			((AbstractNode) this.popup).BlockEvents = true;
			this._backButtonAllowed = false;
		}

		public virtual void onPopupReady ()
		{
			this.viewReady.emit ();
		}

		public virtual void onPopupClosed ()
		{
			this.viewClosed.emit ();
		}
	}

	/// <summary>
	/// Callable with no arguments that holds the start balance, collected amount and presenter
	/// captured by showCollectAllAnimation, and starts the top-panel count-up when the scene raises
	/// "showTopPanel".
	/// </summary>
	public class SocialCenterPopupPresenter_showCollectAllAnimation_188__Fun : Function
	{
		public SocialCenterPopupPresenter_showCollectAllAnimation_188__Fun (double startBalance, double collectedAmount, SocialCenterPopupPresenter _gthis) : base (0, 0)
		{
			this.startBalance = startBalance;
			this.collectedAmount = collectedAmount;
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o ()
		{
			this._gthis.showTopPanelCollectAnimation (this.startBalance, this.collectedAmount);
			return null;
		}

		public double startBalance;
		public double collectedAmount;
		public SocialCenterPopupPresenter _gthis;
	}

	/// <summary>
	/// Callable with no arguments that holds the presenter and plays the amount-burns sound when
	/// the collect-all scene raises "amountBurns".
	/// </summary>
	public class SocialCenterPopupPresenter_showCollectAllAnimation_191__Fun : Function
	{
		public SocialCenterPopupPresenter_showCollectAllAnimation_191__Fun (SocialCenterPopupPresenter _gthis) : base (0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o ()
		{
			this._gthis.socialSounds.playSpecialBonusAmountBurnsIntoChips ();
			return null;
		}

		public SocialCenterPopupPresenter _gthis;
	}

	/// <summary>
	/// Callable with no arguments that holds the presenter and plays the bonus-added sound when the
	/// collect-all scene raises "bonusAdded".
	/// </summary>
	public class SocialCenterPopupPresenter_showCollectAllAnimation_194__Fun : Function
	{
		public SocialCenterPopupPresenter_showCollectAllAnimation_194__Fun (SocialCenterPopupPresenter _gthis) : base (0, 0)
		{
			this._gthis = _gthis;
		}

		public override object __hx_invoke0_o ()
		{
			this._gthis.socialSounds.playSpecialBonusAddedToPlayerBalance ();
			return null;
		}

		public SocialCenterPopupPresenter _gthis;
	}
}
