/*
 * Shows the league-end results popup by starting named sequences on the scene view
 * (results_ShowResults, results_CollectPrizes, results_CollectCrowns, results_Finish and
 * variants). It turns the scene's events and the Continue button into signals, and each show
 * method returns a task that completes when its signal fires. onInit wires the results event
 * filter, the sound nodes, the league logo and the button, in that order. setupData must run
 * before any step that reads _leagueData; it fills the "before" league state, and the scene's
 * changeLogo event later switches to the "after" state. Scene nodes are looked up by name on
 * popup.view through Runtime.getField.
 */
namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	using hxasync.cancellation;
	using Evtero.Events.Filters;
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	using Evtero;
	using Evtero.Components;
	using Evtero.Text;
	using momo.signals;
	using momo.system;
	using heat.leagues;
	using heat.views.lobby.popups.leagueResultsV3;
	using lorvinor.leagueservice.data.bonus;
	using lorvinor.utils;
	using britevex.shared;
	using xlog;
	using sydenor.common.ui;
	using lorvinor.formatting.amount;
	using Evtero.AudioPlayers;
	using hxasync.tools;
	using lorvinor.presenters.popup;
	using lorvinor.text.generated;
	using lorvinor.utils.tasks;
	using heat.rings.collectringspoints;
	using heat.rings.collectringspoints.ringstooltipcontainer;
	using heat.views.ext.rings.collectRingPoints;
	using heat.rings.formatting;
	using SoundsView = global::heat.views.lobby.popups.leagueResultsV3.SoundsView;

	
	/// <summary>
	/// Presenter generic over the popup's view node type. It also implements IRingPointsBonusView
	/// and passes itself to the ring points animation, which is how getPointsContainer,
	/// getPointsText and setRingPointsReward are reached during that animation.
	/// </summary>
	public class LeagueEndBasePopupPresenter<TPopupView> : BasePopupPresenter<LeagueEndedPopupResult, TPopupView>, INewLeagueEndPopup, IRingPointsBonusView where TPopupView:AbstractNode {
		
		/// <summary>
		/// A static constructor runs once per closed generic type, so each TPopupView gets its own
		/// _log field, though every one uses the same logger name.
		/// </summary>
		static LeagueEndBasePopupPresenter() {
			LeagueEndBasePopupPresenter<TPopupView>._log = LogManager.get_instance().getLogger("LeagueEndBasePopupPresenter", null);
			LeagueEndBasePopupPresenter<TPopupView>.CROWNS_COLLECT_ERROR_APPEARS_FOR_MILLISECONDS = 2000;
		}
		
		/// <summary>
		/// Every signal is created here, before onInit, so setupSceneEvents and the button handler
		/// can bind to them; _leagueId stays 0 until setLeagueId is called.
		/// </summary>
		public LeagueEndBasePopupPresenter(UIFactory uiFactory, LeagueLogosHelper leagueLogosHelper, IAmountFormatter chipsAmountFormatter, LeagueEndPositiveMultiplierFormatter leagueMultiplierFormatter, CollectRingsPointsAnimation collectRingPointsAnimation, IRingsPointsFormatter ringPointsFormatter) {
			this.onShowTopPanel = momo.signals._Signal1.Signal1_Impl_._new<double>();
			this.onShow = momo.signals._Signal0.Signal0_Impl_._new();
			this._popupFinished = momo.signals._Signal0.Signal0_Impl_._new();
			this._crownsReadyToCollect = momo.signals._Signal0.Signal0_Impl_._new();
			this._continueButtonClicked = momo.signals._Signal0.Signal0_Impl_._new();
			this._collectPrizesCompleted = momo.signals._Signal0.Signal0_Impl_._new();
			this._leagueId = default(int);
			this._uiFactory = uiFactory;
			this._leagueLogosHelper = leagueLogosHelper;
			this._chipsAmountFormatter = chipsAmountFormatter;
			this._leagueMultiplierFormatter = leagueMultiplierFormatter;
			this._collectRingPointsAnimation = collectRingPointsAnimation;
			this._ringsPointsFormatter = ringPointsFormatter;
		}
		
		new public static Logger _log;
		
		public UIFactory _uiFactory;
		
		public IAmountFormatter _chipsAmountFormatter;
		
		public LeagueEndPositiveMultiplierFormatter _leagueMultiplierFormatter;
		
		public CollectRingsPointsAnimation _collectRingPointsAnimation;
		
		public IRingsPointsFormatter _ringsPointsFormatter;
		
		/// <summary>
		/// Attached to the "results" container; it carries both the named once-events (changeLogo,
		/// showTopPanel and others) and the parameter events that choose sounds.
		/// </summary>
		public ParamEventFilter _resultsEventFilter;
		
		/// <summary>
		/// Created in setupSounds and added under "results"; onSoundEventOccured plays its child
		/// nodes.
		/// </summary>
		public SoundsView _sounds;
		
		public LeagueLogosHelper _leagueLogosHelper;
		
		/// <summary>
		/// Current logo node under "logoCont"; resetLeagueLogo replaces it, so never hold on to an
		/// old reference.
		/// </summary>
		public UIControl _leagueLogoView;
		
		/// <summary>
		/// Null until setupData runs; onChangeLogoEvent, onShowTopPanelEvent, the sndNewLeague
		/// sound case, showBenefits and showFinalAnimation all dereference it.
		/// </summary>
		public LeagueEndBonusExtendedData _leagueData;
		
		/// <summary>
		/// Last id given to setLeagueId, kept so resetLeagueLogo can apply it again to a freshly
		/// created logo view.
		/// </summary>
		public int _leagueId;
		
		/// <summary>
		/// Emitted by the scene's collectPrizesCompleted event; showCollectReward awaits it.
		/// </summary>
		public SignalBase0 _collectPrizesCompleted;
		
		/// <summary>
		/// Emitted on each Continue click; showLeagueResults and showBenefits await it.
		/// </summary>
		public SignalBase0 _continueButtonClicked;
		
		/// <summary>
		/// Emitted by the scene's crownsReadyToCollect event; waitForPointsShown awaits it.
		/// </summary>
		public SignalBase0 _crownsReadyToCollect;
		
		/// <summary>
		/// Emitted one frame after the scene's popupFinished event; showFinalAnimation awaits it.
		/// </summary>
		public SignalBase0 _popupFinished;
		
		public SignalBase0 onShow;
		
		/// <summary>
		/// Carries _leagueData.prizeAmount when the scene fires showTopPanel.
		/// </summary>
		public SignalBase1<double> onShowTopPanel;
		
		public static int CROWNS_COLLECT_ERROR_APPEARS_FOR_MILLISECONDS;
		
		public override void onInit() {
			{
				// The popup's default show sound is turned off; onPopupShow starts the looping
				// result music instead.
				popup.isShowSoundAllowed = false;
				// setupSceneEvents must come before setupSounds, because setupSounds subscribes to
				// _resultsEventFilter, which is null until setupSceneEvents creates it.
				this.setupSceneEvents();
				this.setupSounds();
				this.setupLeagueLogo();
				// Wraps the signal's emit closure in an Action so the button's Clicked event can
				// fire _continueButtonClicked.
				Action continueClicked = new LeagueEndBasePopupPresenter_onInit_92__Fun(new Closure(_continueButtonClicked, "emit", 1125490259)).Delegate;
				((ButtonNode) (((ButtonNode) (Runtime.getField(popup.view, "btnContinue", 639179491, true))) )).Clicked += continueClicked;
				((GameComponent) (((RenderStatesNode) (Runtime.getField(popup.view, "shadowSide", 461304215, true))) )).Visible = false;
			}
		}
		
		/// <summary>
		/// Delegates to onDispose so subclasses can extend teardown by overriding that method.
		/// </summary>
		public virtual void dispose() {
			this.onDispose();
		}
		
		/// <summary>
		/// Undoes onInit: detaches the logo-ready listener and the sound listener, clears the
		/// filter, removes it and the sound and logo nodes from the scene, and unhooks the Continue
		/// handler.
		/// </summary>
		public virtual void onDispose() {
			{
				// Detaches resetLeagueLogo from the asset-ready signal, which setupLeagueLogo
				// subscribes only when assets were not ready at init.
				this._leagueLogosHelper.onAssestsReadySignal(LeagueLogoType.LeagueEnd).@remove(new Closure(this, "resetLeagueLogo", 698017129));
				this._resultsEventFilter.onParamEvent.@remove(new Closure(this, "onSoundEventOccured", 723053217));
				// Clears the once-listeners for any scene events that never fired before disposal.
				this._resultsEventFilter.removeAllEventListeners();
				((ContainerNode) (((ContainerNode) (Runtime.getField(popup.view, "results", 1800886518, true))) )).EventFilters.Remove(((AbstractEventFilter) (this._resultsEventFilter) ));
				((ContainerNode) (((ContainerNode) (Runtime.getField(popup.view, "results", 1800886518, true))) )).RemoveChild(((AbstractNode) (this._sounds) ), ((ComponentRemoveMode) (ComponentRemoveMode.Remove) ));
				((ContainerNode) (((RenderStatesNode) (Runtime.getField(popup.view, "logoCont", 1844516605, true))) )).RemoveChild(((AbstractNode) (this._leagueLogoView) ), ((ComponentRemoveMode) (ComponentRemoveMode.Remove) ));
				Action continueClicked = new LeagueEndBasePopupPresenter_onDispose_113__Fun(new Closure(_continueButtonClicked, "emit", 1125490259)).Delegate;
				((ButtonNode) (((ButtonNode) (Runtime.getField(popup.view, "btnContinue", 639179491, true))) )).Clicked -= continueClicked;
			}
		}
		
		/// <summary>
		/// Each listener is added once, so each named scene event is handled only the first time it
		/// fires; the names must match the events the scene raises. The last two forward straight
		/// to signals that the show methods turn into tasks.
		/// </summary>
		public virtual void setupSceneEvents() {
			this._resultsEventFilter = new ParamEventFilter();
			this._resultsEventFilter.addOnceEventListener("changeLogo", new Closure(this, "onChangeLogoEvent", 1778005696));
			this._resultsEventFilter.addOnceEventListener("showTopPanel", new Closure(this, "onShowTopPanelEvent", 239022607));
			this._resultsEventFilter.addOnceEventListener("popupFinished", new Closure(this, "onPopupFinishedEvent", 870939259));
			this._resultsEventFilter.addOnceEventListener("collectPrizesCompleted", new Closure(this._collectPrizesCompleted, "emit", 1125490259));
			this._resultsEventFilter.addOnceEventListener("crownsReadyToCollect", new Closure(this._crownsReadyToCollect, "emit", 1125490259));
			((ContainerNode) (((ContainerNode) (Runtime.getField(popup.view, "results", 1800886518, true))) )).EventFilters.Add(((AbstractEventFilter) (this._resultsEventFilter) ));
		}
		
		/// <summary>
		/// The sound view is built through the UI factory and placed under "results" so its nodes
		/// live in the scene; the parameter-event hook then routes event names to
		/// onSoundEventOccured.
		/// </summary>
		public virtual void setupSounds() {
			this._sounds = ((SoundsView) (this._uiFactory.createAndInitialize<SoundsView>(typeof(SoundsView))) );
			((ContainerNode) (((ContainerNode) (Runtime.getField(popup.view, "results", 1800886518, true))) )).AddChild(((AbstractNode) (this._sounds) ));
			this._resultsEventFilter.onParamEvent.@add(new Closure(this, "onSoundEventOccured", 723053217));
		}
		
		/// <summary>
		/// The logo view is created at once; if the LeagueEnd asset is not ready yet, a
		/// once-listener rebuilds it through resetLeagueLogo when it becomes ready.
		/// </summary>
		public virtual void setupLeagueLogo() {
			this._leagueLogoView = this._leagueLogosHelper.createLogoView(LeagueLogoType.LeagueEnd);
			((ContainerNode) (((RenderStatesNode) (Runtime.getField(popup.view, "logoCont", 1844516605, true))) )).AddChild(((AbstractNode) (this._leagueLogoView) ));
			if(!this._leagueLogosHelper.isAssetReady(LeagueLogoType.LeagueEnd)) {
				this._leagueLogosHelper.onAssestsReadySignal(LeagueLogoType.LeagueEnd).addOnce(new Closure(this, "resetLeagueLogo", 698017129));
			}
		}
		
		/// <summary>
		/// The new view carries no league id, so the stored _leagueId is applied again. For
		/// example, setupData sets id 5 before the asset loads; when the asset becomes ready the
		/// old view is removed, a new one is added and setLeagueId(5) runs. If changeLogo has
		/// already fired, the stored id is leagueIdAfter.
		/// </summary>
		public virtual void resetLeagueLogo() {
			{
				if(this._leagueLogoView != null) {
					((ContainerNode) (((RenderStatesNode) (Runtime.getField(popup.view, "logoCont", 1844516605, true))) )).RemoveChild(((AbstractNode) (this._leagueLogoView) ), ((ComponentRemoveMode) (ComponentRemoveMode.Remove) ));
				}
				this._leagueLogoView = this._leagueLogosHelper.createLogoView(LeagueLogoType.LeagueEnd);
				((ContainerNode) (((RenderStatesNode) (Runtime.getField(popup.view, "logoCont", 1844516605, true))) )).AddChild(((AbstractNode) (this._leagueLogoView) ));
				this.setLeagueId(this._leagueId);
			}
		}
		
		/// <summary>
		/// Maps each scene parameter event name to one sound node and plays it; names with no case
		/// are only logged as a warning.
		/// </summary>
		public virtual void onSoundEventOccured(string eventName) {
			// Every incoming event name is logged at debug level before dispatch.
			LeagueEndBasePopupPresenter<TPopupView>._log.debug_2(default(Null<int>), haxe.lang.Runtime.concat("result event: ", eventName), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSoundEventOccured", "lorvinor.leagues.leagueend.newpopups.LeagueEndBasePopupPresenter", "LeagueEndBasePopupPresenter.hx"}, new int[]{1981972957}, new double[]{153d}));
			switch (eventName) {
				case "sndChipsAddedToBalance":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndChipsAddedToBalanceSound);
					sound.Play();
					break;
				}
				
				
				case "sndCollectButton":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndCollectButtonSound);
					sound.Play();
					break;
				}
				
				
				case "sndCrownsAppearing":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndCrownsAppearingSound);
					sound.Play();
					break;
				}
				
				
				case "sndDigitsBurn":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndDigitsBurnSound);
					sound.Play();
					break;
				}
				
				
				case "sndMedalFlying":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndMedalFlyingSound);
					sound.Play();
					break;
				}
				
				
				case "sndMoveLogo":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndMoveLogoSound);
					sound.Play();
					break;
				}
				
				
				case "sndNewLeague":
				{
					// Picks the relegation or the promotion sound from endedInZone; any other zone
					// value plays nothing for this event.
					bool isRelegation = string.Equals(this._leagueData.endedInZone, "RELEGATION_ZONE");
					if(isRelegation) {
						SoundPlayerNode relegationSound = (SoundPlayerNode) (this._sounds.sndNewLeagueRelegationSound);
						relegationSound.Play();
					} else {
						bool isPromotion = string.Equals(this._leagueData.endedInZone, "PROMOTION_ZONE");
						if(isPromotion) {
							SoundPlayerNode promotionSound = (SoundPlayerNode) (this._sounds.sndNewLeaguePromotionSound);
							promotionSound.Play();
						}
					}
					break;
				}
				
				
				case "sndShowBonuses":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndShowBonusesSound);
					sound.Play();
					break;
				}
				
				
				case "sndShowMedal":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndShowMedalSound);
					sound.Play();
					break;
				}
				
				
				case "sndStart":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndStartSound);
					sound.Play();
					break;
				}
				
				
				case "sndSuitcaseLanding":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndSuitcaseLandingSound);
					sound.Play();
					break;
				}
				
				
				case "sndSuitcaseOpening":
				{
					SoundPlayerNode sound = (SoundPlayerNode) (this._sounds.sndSuitcaseOpeningSound);
					sound.Play();
					break;
				}
				
				
				// Unknown event names are logged as a warning and otherwise ignored.
				default:
				{
					LeagueEndBasePopupPresenter<TPopupView>._log.warn_2(default(Null<int>), haxe.lang.Runtime.concat("unhandled result event: ", eventName), null, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onSoundEventOccured", "lorvinor.leagues.leagueend.newpopups.LeagueEndBasePopupPresenter", "LeagueEndBasePopupPresenter.hx"}, new int[]{1981972957}, new double[]{173d}));
					break;
				}
				
			}
			
		}
		
		/// <summary>
		/// Stores the data and shows the league as it was before the change (id, name, division,
		/// playoff flag); onChangeLogoEvent later applies the "after" fields.
		/// </summary>
		public virtual void setupData(LeagueEndBonusExtendedData data) {
			{
				this._leagueData = data;
				this.setLeagueId(data.leagueIdBefore);
				this.setLeagueName(data.leagueGroupNameBefore);
				this.setDivision(data.leagueDivisionBefore, data.isLeaguePlayoffBefore);
				FormattedTextLine positionText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtPosition", 1103149881, true))) )).FormattedTextLine) );
				// The position text comes from TextUtils.getPositionText, not from the raw number.
				positionText.Text = TextUtils.getPositionText(data.@position);
				FormattedTextLine prizeText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtPrize", 638193154, true))) )).FormattedTextLine) );
				// The prize is formatted with default amount options.
				prizeText.Text = this._chipsAmountFormatter.format(data.prizeAmount, default(AmountFormatOptions));
				FormattedTextLine giftsLimitText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtGiftsLimit", 1349812296, true))) )).FormattedTextLine) );
				// The gifts limit is shown as a plain number string.
				giftsLimitText.Text = Std.@string(data.giftsLimit);
				FormattedTextLine giftsValueText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtGiftsValue", 220979326, true))) )).FormattedTextLine) );
				// The gift, league store and special bonus multipliers all go through the same
				// positive-multiplier formatter.
				giftsValueText.Text = this._leagueMultiplierFormatter.format(data.giftMultiplier);
				FormattedTextLine chipPackText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "chipPack", 817839813, true))) )).FormattedTextLine) );
				chipPackText.Text = this._leagueMultiplierFormatter.format(data.leagueStoreMultiplier);
				FormattedTextLine specialBonusText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "specialBonus", 185380262, true))) )).FormattedTextLine) );
				specialBonusText.Text = this._leagueMultiplierFormatter.format(data.specialBonusMultiplier);
				FormattedTextLine missionPrizeText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtMissionPrize", 2024415542, true))) )).FormattedTextLine) );
				// Cleared here; setRingPointsReward fills it once a ring points result is known.
				missionPrizeText.Text = "";
			}
		}
		
		/// <summary>
		/// Starts the results sequence; the returned task completes on the next Continue click.
		/// </summary>
		public virtual Task<Unit> showLeagueResults(CancellationToken cancellationToken) {
			Runtime.callField(popup.view, "results_ShowResults", 1445145936, default(Array<object>));
			return TaskUtils.signalToTask(this._continueButtonClicked, cancellationToken);
		}
		
		/// <summary>
		/// Starts the prize-collect sequence; the task completes when the scene raises
		/// collectPrizesCompleted.
		/// </summary>
		public virtual Task<Unit> showCollectReward(CancellationToken cancellationToken) {
			Runtime.callField(popup.view, "results_CollectPrizes", 851029634, default(Array<object>));
			return TaskUtils.signalToTask(this._collectPrizesCompleted, cancellationToken);
		}
		
		/// <summary>
		/// Writes the reward text when the result's index is 0 or 1, then runs the shared ring
		/// points animation with this presenter as the bonus view and returns that animation's
		/// task.
		/// </summary>
		public virtual Task<Unit> showCollectRingPointsAnimation(CollectRingPointsResult collectResult, CancellationToken cancellationToken) {
			{
				// Index 0 reads the points from params[2] and index 1 from params[0]; indexes 2
				// and 3 leave the mission prize text unchanged.
				int rewardIndex = collectResult.index;
				switch (rewardIndex) {
					case 0:
					{
						int points = Runtime.toInt(collectResult.@params[2]);
						this.setRingPointsReward(points);
						break;
					}
					
					
					case 1:
					{
						int points = Runtime.toInt(collectResult.@params[0]);
						this.setRingPointsReward(points);
						break;
					}
					
					
					case 2:
					{
						{
							break;
						}
						
					}
					
					
					case 3:
					{
						{
							break;
						}
						
					}
					
					
				}
				
				// Ring tooltips are placed inside the scene's "ringPopupContainer" node.
				PutRingTooltipInContainerNode ringPopupContainerStrategy = new PutRingTooltipInContainerNode(((ContainerNode) (((RenderStatesNode) (Runtime.getField(popup.view, "ringPopupContainer", 777170245, true))) )));
				LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun showRingPopup;
				// The show-popup callback holds no state, so one instance is cached in a static
				// field and shared by all calls.
				if(LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun.instance == null) {
					showRingPopup = new LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun();
					LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun.instance = showRingPopup;
				} else {
					showRingPopup = LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun.instance;
				}
				// The crown-transfer completion animation is skipped, the LeagueEnd flying crown
				// type is used, and the last callback is null.
				CollectRingsPointsAnimationParams animationParams = new CollectRingsPointsAnimationParams(((IRingsTooltipContainerStrategy) (ringPopupContainerStrategy) ), ((Function) (showRingPopup) ), ((CrownTransferCompletedAnimation) (CrownTransferCompletedAnimation.Skip) ), ((FlyingCrownType) (FlyingCrownType.LeagueEnd) ), ((Function) (null) ));
				return this._collectRingPointsAnimation.showCollectAnimation(collectResult, this, animationParams, cancellationToken);
			}
		}
		
		/// <summary>
		/// Puts the error text on the view, starts the crowns sequence, and chains continuations
		/// onto a 2500 ms delay that receive res and releaseRes. A synchronous throw is passed to
		/// releaseRes, which wraps errorCallback; errorCallback sets the error on res.
		/// </summary>
		public virtual Task<Unit> showCollectRingPointsError(string error, CancellationToken cancellationToken) {
			// The returned task is res.task, so callers see completion or failure only through
			// res.
			TaskCompletionSource<Unit> res = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function errorCallback = new LeagueEndBasePopupPresenter_showCollectRingPointsError_546__Fun(res);
			Function releaseRes = new LeagueEndBasePopupPresenter_showCollectRingPointsError_366__Fun(((Function) (errorCallback) ));
			try {
				MultilineBitmapTextNode txt = ((MultilineBitmapTextNode) (Runtime.getField(popup.view, "txtCollectCrownError", 1957621515, true)) );
				((AbstractTextRendererNode) (txt) ).FormattedTextLine.Text = error;
				Runtime.callField(popup.view, "results_CollectCrowns", 67831421, default(Array<object>));
				AsyncCallStack.csWrap<Unit>(((Task<Unit>) (Task<object>.delay(2500, cancellationToken).getAwaiter()) )).continueWith<object>(new LeagueEndBasePopupPresenter_showCollectRingPointsError_33__Fun(((Function) (releaseRes) ), ((TaskCompletionSource<Unit>) (res) ), ((Function) (errorCallback) )), null, null).continueWith<object>(new LeagueEndBasePopupPresenter_showCollectRingPointsError_39__Fun(((Function) (releaseRes) )), null, null);
			}catch(global::System.Exception ex) {
				// Records the exception in haxe.lang.Exceptions and, for a HaxeException, passes
				// on its wrapped object, so the task fails with the value that was originally
				// thrown.
				haxe.lang.Exceptions.@exception = ex;
				{
					object exc = (ex is HaxeException) ? ((HaxeException) (ex) ).obj : ex;
					releaseRes.__hx_invoke1_o(0d, exc);
				}
			}
			
			return res.task;
		}
		
		/// <summary>
		/// When the data says benefits are shown, plays the playoff or the regular benefits
		/// sequence (chosen by isLeaguePlayoffAfter) and waits for a Continue click; otherwise the
		/// task completes at once.
		/// </summary>
		public virtual Task<Unit> showBenefits(CancellationToken cancellationToken) {
			TaskCompletionSource<Unit> res = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function errorCallback = new LeagueEndBasePopupPresenter_showBenefits_546__Fun(res);
			Function releaseRes = new LeagueEndBasePopupPresenter_showBenefits_366__Fun(((Function) (errorCallback) ));
			try {
				bool hasBenefits = this._leagueData.get_showLeagueBenefits();
				if(hasBenefits) {
					bool isPlayoff = this._leagueData.isLeaguePlayoffAfter;
					if(isPlayoff) {
						Runtime.callField(popup.view, "results_ShowBenefitsPlayoffs", 1991341530, default(Array<object>));
					} else {
						Runtime.callField(popup.view, "results_ShowBenefits", 994812322, default(Array<object>));
					}
					AsyncCallStack.csWrap<Unit>(((Task<Unit>) (TaskUtils.signalToTask(this._continueButtonClicked, cancellationToken).getAwaiter()) )).continueWith<object>(new LeagueEndBasePopupPresenter_showBenefits_33__Fun(((Function) (releaseRes) ), ((TaskCompletionSource<Unit>) (res) ), ((Function) (errorCallback) )), null, null).continueWith<object>(new LeagueEndBasePopupPresenter_showBenefits_39__Fun(((Function) (releaseRes) )), null, null);
				} else {
					// No-benefits path: the task is completed with the default Unit, and a failure
					// of setResult is routed to errorCallback.
					try {
						res.setResult(default(Unit));
					}catch(global::System.Exception setResultEx) {
						haxe.lang.Exceptions.@exception = setResultEx;
						{
							object exc = (setResultEx is HaxeException) ? ((HaxeException) (setResultEx) ).obj : setResultEx;
							errorCallback.__hx_invoke1_o(0d, exc);
						}
					}
					
				}
			}catch(global::System.Exception ex) {
				haxe.lang.Exceptions.@exception = ex;
				{
					object exc1 = (ex is HaxeException) ? ((HaxeException) (ex) ).obj : ex;
					releaseRes.__hx_invoke1_o(0d, exc1);
				}
			}
			
			return res.task;
		}
		
		/// <summary>
		/// Chooses one of three closing sequences: playoff or regular finish when benefits are
		/// shown, otherwise the no-benefits finish. Every path then waits on _popupFinished.
		/// </summary>
		public virtual Task<Unit> showFinalAnimation(CancellationToken cancellationToken) {
			TaskCompletionSource<Unit> res = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function errorCallback = new LeagueEndBasePopupPresenter_showFinalAnimation_546__Fun(res);
			Function releaseRes = new LeagueEndBasePopupPresenter_showFinalAnimation_366__Fun(((Function) (errorCallback) ));
			try {
				bool hasBenefits = this._leagueData.get_showLeagueBenefits();
				if(hasBenefits) {
					bool isPlayoff = this._leagueData.isLeaguePlayoffAfter;
					if(isPlayoff) {
						Runtime.callField(popup.view, "results_FinishPlayoffs", 1564849684, default(Array<object>));
					} else {
						Runtime.callField(popup.view, "results_Finish", 885528540, default(Array<object>));
					}
				} else {
					Runtime.callField(popup.view, "results_FinishNoBenefits", 1415279513, default(Array<object>));
				}
				AsyncCallStack.csWrap<Unit>(((Task<Unit>) (TaskUtils.signalToTask(this._popupFinished, cancellationToken).getAwaiter()) )).continueWith<object>(new LeagueEndBasePopupPresenter_showFinalAnimation_33__Fun(((Function) (releaseRes) ), ((TaskCompletionSource<Unit>) (res) ), ((Function) (errorCallback) )), null, null).continueWith<object>(new LeagueEndBasePopupPresenter_showFinalAnimation_39__Fun(((Function) (releaseRes) )), null, null);
			}catch(global::System.Exception ex) {
				haxe.lang.Exceptions.@exception = ex;
				{
					object exc = (ex is HaxeException) ? ((HaxeException) (ex) ).obj : ex;
					releaseRes.__hx_invoke1_o(0d, exc);
				}
			}
			
			return res.task;
		}
		
		/// <summary>
		/// Starts the crowns sequence and waits for crownsReadyToCollect. Unlike the other waiting
		/// methods, its first continuation gets releaseRes and res but not errorCallback.
		/// </summary>
		public virtual Task<Unit> waitForPointsShown(CancellationToken cancellationToken) {
			TaskCompletionSource<Unit> res = new TaskCompletionSource<Unit>(default(CancellationTokenSource));
			Function errorCallback = new LeagueEndBasePopupPresenter_waitForPointsShown_546__Fun(res);
			Function releaseRes = new LeagueEndBasePopupPresenter_waitForPointsShown_366__Fun(((Function) (errorCallback) ));
			try {
				Runtime.callField(popup.view, "results_CollectCrowns", 67831421, default(Array<object>));
				AsyncCallStack.csWrap<Unit>(((Task<Unit>) (TaskUtils.signalToTask(this._crownsReadyToCollect, cancellationToken).getAwaiter()) )).continueWith<object>(new LeagueEndBasePopupPresenter_waitForPointsShown_33__Fun(((Function) (releaseRes) ), ((TaskCompletionSource<Unit>) (res) )), null, null).continueWith<object>(new LeagueEndBasePopupPresenter_waitForPointsShown_39__Fun(((Function) (releaseRes) )), null, null);
			}catch(global::System.Exception ex) {
				haxe.lang.Exceptions.@exception = ex;
				{
					object exc = (ex is HaxeException) ? ((HaxeException) (ex) ).obj : ex;
					releaseRes.__hx_invoke1_o(0d, exc);
				}
			}
			
			return res.task;
		}
		
		/// <summary>
		/// Scene placeholder node handed to the ring points animation through the bonus view
		/// interface.
		/// </summary>
		public virtual ContainerNode getPointsContainer() {
			return ((ContainerNode) (Runtime.getField(popup.view, "crownMissionPlaceholder", 1760126814, true)) );
		}
		
		/// <summary>
		/// The same txtMissionPrize node that setupData clears and setRingPointsReward writes.
		/// </summary>
		public virtual AbstractTextRendererNode getPointsText() {
			return ((BitmapTextNode) (Runtime.getField(popup.view, "txtMissionPrize", 2024415542, true)) );
		}
		
		/// <summary>
		/// onShow listeners run first, then the result music is set to loop and started.
		/// </summary>
		public override void onPopupShow() {
			this.onShow.emit();
			SoundPlayerNode music = (SoundPlayerNode) (this._sounds.sndLeagueResultMusicSound);
			AbstractPlayer musicPlayer = ((AbstractPlayer) (music.Player) );
			musicPlayer.Looping = true;
			SoundPlayerNode musicToPlay = (SoundPlayerNode) (this._sounds.sndLeagueResultMusicSound);
			musicToPlay.Play();
		}
		
		public virtual void onShowTopPanelEvent() {
			// Forwards the prize amount as the signal's double payload.
			this.onShowTopPanel.emit(this._leagueData.prizeAmount);
		}
		
		/// <summary>
		/// Triggered once by the scene's changeLogo event; it switches the logo, name and division
		/// to the league after the change.
		/// </summary>
		public virtual void onChangeLogoEvent() {
			this.setLeagueId(this._leagueData.leagueIdAfter);
			this.setLeagueName(this._leagueData.leagueGroupNameAfter);
			this.setDivision(this._leagueData.leagueDivisionAfter, this._leagueData.isLeaguePlayoffAfter);
		}
		
		/// <summary>
		/// The emit is queued on the game's next-frame action pass, so _popupFinished listeners,
		/// such as showFinalAnimation's task, run on the following frame and not inside the scene's
		/// event callback.
		/// </summary>
		public virtual void onPopupFinishedEvent() {
			ActionPass nextFramePass = (ActionPass) (((GameComponent) (popup) ).Game.NextFrameActionPass);
			Action emitPopupFinished = new LeagueEndBasePopupPresenter_onPopupFinishedEvent_281__Fun(((Function) (new Closure(this._popupFinished, "emit", 1125490259)) )).Delegate;
			nextFramePass.Add(emitPopupFinished);
		}
		
		/// <summary>
		/// Stores the id before applying it, so a later resetLeagueLogo can reapply the same id.
		/// </summary>
		public virtual void setLeagueId(int leagueId) {
			this._leagueId = leagueId;
			this._leagueLogosHelper.setLeagueIdForLogoView(this._leagueLogoView, this._leagueId);
		}
		
		/// <summary>
		/// Shown in upper case; a null name would throw on ToUpperInvariant.
		/// </summary>
		public virtual void setLeagueName(string leagueName) {
			FormattedTextLine leagueNameText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtLeagueNameEnded", 863604848, true))) )).FormattedTextLine) );
			leagueNameText.Text = leagueName.ToUpperInvariant();
		}
		
		/// <summary>
		/// With isPlayoff false and division "b", the text is the localized division word, a space,
		/// then "B"; with isPlayoff true it is just "B". A null division gives an empty string,
		/// while an empty division with isPlayoff false gives the prefix alone.
		/// </summary>
		public virtual void setDivision(string division, bool isPlayoff) {
			string prefix = ((string) (isPlayoff ? "" : Runtime.concat(Runtime.concat("", LocalizedText_en.leagueDivision), " ")) );
			string divisionLabel = ((string) (string.Equals(division, default(string)) ? "" : Runtime.concat(Runtime.concat("", prefix), division.ToUpperInvariant())) );
			FormattedTextLine divisionText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtDivision", 1280014269, true))) )).FormattedTextLine) );
			divisionText.Text = divisionLabel;
		}
		
		public virtual ContainerNode get_topPanelContainer() {
			return ((ContainerNode) (Runtime.getField(popup.view, "topPanelCont", 2138681793, true)) );
		}
		
		/// <summary>
		/// The amount is formatted by the rings points formatter before it is shown.
		/// </summary>
		public virtual void setRingPointsReward(int amount) {
			FormattedTextLine missionPrizeText = ((FormattedTextLine) (((AbstractTextRendererNode) (((BitmapTextNode) (Runtime.getField(popup.view, "txtMissionPrize", 2024415542, true))) )).FormattedTextLine) );
			missionPrizeText.Text = this._ringsPointsFormatter.format(amount);
		}
	}
}


namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	
	
	/// <summary>
	/// Adapter that makes a zero-argument Haxe Function usable as a C# Action: Delegate and
	/// __hx_invoke0_o both call the wrapped listener.
	/// </summary>
	public class LeagueEndBasePopupPresenter_onInit_92__Fun : Function {
		
		public LeagueEndBasePopupPresenter_onInit_92__Fun(Function listener) : base(0, 0) {
			this.listener = listener;
		}
		
		
		public Function listener;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
		}
	}
}


namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	
	
	/// <summary>
	/// Same zero-argument adapter shape as the one used in onInit, built around the same emit
	/// closure.
	/// </summary>
	public class LeagueEndBasePopupPresenter_onDispose_113__Fun : Function {
		
		public LeagueEndBasePopupPresenter_onDispose_113__Fun(Function listener) : base(0, 0) {
			this.listener = listener;
		}
		
		
		public Function listener;
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		
		public void Delegate() {
			this.listener.__hx_invoke0_o();
		}
	}
}


namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using heat.views.ext.rings.collectRingPoints;
	
	
	/// <summary>
	/// One-argument callback the ring animation calls with the ring popup view, which it tells to
	/// show its league popup.
	/// </summary>
	public class LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun : Function {
		
		public LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun() : base(1, 0) {
		}
		
		
		public static LeagueEndBasePopupPresenter_showCollectRingPointsAnimation_212__Fun instance;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Uses the dynamic argument slot, falling back to the numeric slot when the dynamic
			// one is undefined, and casts the result to SceneRingPopupView.
			SceneRingPopupView container = ((SceneRingPopupView) (((__fn_dyn1 == Runtime.undefined) ? ((SceneRingPopupView) (((SceneRingPopupView) ((object) (((double) (__fn_float1) ))) ))) : ((SceneRingPopupView) (((SceneRingPopupView) (__fn_dyn1)) ))) ));
			container.ringPopup_ShowPopupLeague();
			return default(object);
		}
	}
}


namespace lorvinor.leagues.leagueend.newpopups {
	using System;
	using haxe.lang;
	using hxasync;
	
	
	/// <summary>
	/// Error sink for showCollectRingPointsError: it fails the captured completion source with
	/// whatever value it is given.
	/// </summary>
	public class LeagueEndBasePopupPresenter_showCollectRingPointsError_546__Fun : Function {
		
		public LeagueEndBasePopupPresenter_showCollectRingPointsError_546__Fun(TaskCompletionSource<Unit> ___tcs) : base(1, 0) {
			this.___tcs = ___tcs;
		}
		
		
		public TaskCompletionSource<Unit> ___tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Same slot fallback: the dynamic argument is preferred, and the numeric slot is used
			// only when it is undefined.
			object e = ((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) ));
			this.___tcs.setError(e);
			return default(object);
		}
	}
}
