/*
 * Drives the in-game promotion widget of a scene view: it takes promotion data from a feature
 * model, loads logo, tooltip and info images, builds a timer or mission-progress view, and
 * sequences the reward, mission and tooltip animations. Data enters through onNewPromoData and
 * onPromoUpdated, and control comes back through view events: "promotionOpened" runs
 * onPromotionBecameIdle to start the next pending step, and "promotionClosed" runs
 * onPromotionHidden to apply postponed changes. Pending work is held in boolean flags, _data and
 * _pospondedData, and the idle handler checks them in a fixed priority order. initWithView must
 * run before any data arrives, because every data handler uses the view, event filter and image
 * nodes it sets up; Dispose undoes both init calls. Members can also be read, written and called
 * by name hash.
 */
using System;
using System.Collections.Generic;
using heat.views.lobby.sounds;
using Evtero;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.cs;
using momo.signals;
using momo.system;
using lorvinor.log;
using lorvinor.serverpopup.igpromo;
using lorvinor.serverpopup.igpromo.data;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.ui.controls;
using britevex.shared;
using hxautofac;
using heat.views.lobby.games;
using haxe.lang;
using lorvinor.presenters;
namespace heat.igpromo{
	/// <summary>
	/// Reports to the feature model through its onExpired, onHidden, blocking-animation and
	/// top-panel signals, and exposes openPaymentPageInitialized and joinTableInitialized for
	/// outside listeners.
	/// </summary>
	public class InGamePromotionPresenter : haxe.lang.HxObject, hxautofac.IInjectable, System.IDisposable, lorvinor.presenters.IPresenter<object>
	{
		/// <summary>
		/// Sets the three timing constants used by the reward amount animator, the reward tooltip
		/// counter and the info tooltip counter.
		/// </summary>
		static InGamePromotionPresenter()
		{
			unchecked
			{
				// All three durations are in milliseconds.
				heat.igpromo.InGamePromotionPresenter.REWARD_UPDATE_DURATION = 2000;
				heat.igpromo.InGamePromotionPresenter.REWARD_TOOLTIP_SHOW_DURATION = 3000;
				heat.igpromo.InGamePromotionPresenter.PROMOTION_TOOLTIP_SHOW_DURATION = 10000;
			}
		}
		
		
		/// <summary>
		/// Leaves every field at its default and skips the setup in
		/// __hx_ctor_heat_igpromo_InGamePromotionPresenter, so an instance made this way has no
		/// images, sounds or signals until that function is run on it.
		/// </summary>
		public InGamePromotionPresenter(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Passes this instance and all three dependencies to the static constructor function,
		/// which does the whole setup.
		/// </summary>
		public InGamePromotionPresenter(Evtero.Game game, sydenor.common.network.WebImageLoader webImageLoader, britevex.shared.UIFactory uiFactory)
		{
			unchecked
			{
				heat.igpromo.InGamePromotionPresenter.__hx_ctor_heat_igpromo_InGamePromotionPresenter(this, game, webImageLoader, uiFactory);
			}
		}
		
		
		/// <summary>
		/// Clears every flag and nullable reference, creates five web image nodes that share one
		/// image cache, takes the frame pulse from the game, builds the two sound views through the
		/// UI factory and creates the two outward signals. Nothing is attached to a view here; that
		/// waits for initWithView.
		/// </summary>
		public static void __hx_ctor_heat_igpromo_InGamePromotionPresenter(heat.igpromo.InGamePromotionPresenter __hx_this, Evtero.Game game, sydenor.common.network.WebImageLoader webImageLoader, britevex.shared.UIFactory uiFactory)
		{
			unchecked
			{
				__hx_this._promotionMission = null;
				__hx_this._promotionTimer = null;
				__hx_this._infoTooltipShown = false;
				__hx_this._infoTooltipReady = false;
				__hx_this._rewardUpdateFunc = null;
				__hx_this._rewardTooltipShown = false;
				__hx_this._shouldShowTooltip = false;
				__hx_this._shouldAutoPerformClickAction = false;
				__hx_this._shouldShowReward = false;
				__hx_this._shouldShowMissionCompleted = false;
				__hx_this._shouldUpdateButtonState = false;
				__hx_this._isPromotionFinished = false;
				__hx_this._hasRewardToCollect = false;
				__hx_this._ignoreHideCommand = false;
				__hx_this._visible = false;
				__hx_this._isAnimationGoing = false;
				__hx_this._isIdle = false;
				__hx_this._isDisplayAllowed = false;
				__hx_this._missionCompletedLogoLoaded = false;
				__hx_this._inactiveLogoLoaded = false;
				__hx_this._activeLogoLoaded = false;
				// The cache is created with no size argument and handed to every image node below;
				// Dispose disposes it.
				__hx_this._imageCache = new sydenor.common.ui.controls.WebImageCache(default(haxe.lang.Null<int>));
				__hx_this._activeLogoImage = new sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, __hx_this._imageCache);
				__hx_this._inactiveLogoImage = new sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, __hx_this._imageCache);
				__hx_this._missionCompletedLogoImage = new sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, __hx_this._imageCache);
				__hx_this._tooltipImage = new sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, __hx_this._imageCache);
				__hx_this._infoTooltipImage = new sydenor.common.ui.controls.WebImageSceneObject(game, webImageLoader, __hx_this._imageCache);
				// This pulse drives the timer and mission views, the tooltip counters and the
				// amount animator created later.
				__hx_this._gameFramePulse = game.FramePulse;
				__hx_this._sounds = uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsPromotionView>(typeof(heat.views.lobby.sounds.SoundsPromotionView));
				__hx_this._rewardSounds = uiFactory.createAndInitialize<heat.views.lobby.sounds.SoundsClaimRewardPopupView>(typeof(heat.views.lobby.sounds.SoundsClaimRewardPopupView));
				// Emitted by onPromotionTooltipAction for tooltip action type 0.
				__hx_this.openPaymentPageInitialized = ((momo.signals.SignalBase0) (momo.signals._Signal0.Signal0_Impl_._new()) );
				// Carries an InGamePromotionJoinTableEventData built by onPromotionTooltipAction
				// for tooltip action type 3.
				__hx_this.joinTableInitialized = ((momo.signals.SignalBase1<object>) (momo.signals._Signal1.Signal1_Impl_._new<object>()) );
			}
		}
		
		
		/// <summary>
		/// Returns this presenter for every type argument; no check against TView_c is made.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>()
		{
			return this;
		}
		
		
		/// <summary>
		/// Length handed to the amount animator when the view sends its grow event.
		/// </summary>
		public static int REWARD_UPDATE_DURATION;
		
		/// <summary>
		/// How long showRewardTooltip keeps the reward tooltip open before its counter calls
		/// hideRewardTooltip.
		/// </summary>
		public static int REWARD_TOOLTIP_SHOW_DURATION;
		
		/// <summary>
		/// How long showInfoTooltip keeps the info tooltip open before its counter calls
		/// hideInfoTooltip.
		/// </summary>
		public static int PROMOTION_TOOLTIP_SHOW_DURATION;
		
		public momo.signals.SignalBase0 openPaymentPageInitialized;
		
		public momo.signals.SignalBase1<object> joinTableInitialized;
		
		/// <summary>
		/// Source of data and visibility signals, and target of the expiry, hidden,
		/// blocking-animation and top-panel notifications; set by initWithModel.
		/// </summary>
		public lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel _featureModel;
		
		/// <summary>
		/// Progress, record, tooltip and completion sounds, played by name from
		/// onPromotionViewEvent.
		/// </summary>
		public heat.views.lobby.sounds.SoundsPromotionView _sounds;
		
		/// <summary>
		/// Holds the sounds for the "amountBurns" and "bonusAdded" view events.
		/// </summary>
		public heat.views.lobby.sounds.SoundsClaimRewardPopupView _rewardSounds;
		
		public Evtero.IFramePulse _gameFramePulse;
		
		/// <summary>
		/// Shown while _data.buttonState is 1.
		/// </summary>
		public sydenor.common.ui.controls.WebImageSceneObject _activeLogoImage;
		
		/// <summary>
		/// Shown while _data.buttonState is 0.
		/// </summary>
		public sydenor.common.ui.controls.WebImageSceneObject _inactiveLogoImage;
		
		/// <summary>
		/// Placed under promotionIconCompleded; its URL comes from the mission progress data or,
		/// through prepareMissionCompletedLogo, from the displayed logo.
		/// </summary>
		public sydenor.common.ui.controls.WebImageSceneObject _missionCompletedLogoImage;
		
		/// <summary>
		/// Reward tooltip background; its load result switches the view between its default and
		/// downloaded background states.
		/// </summary>
		public sydenor.common.ui.controls.WebImageSceneObject _tooltipImage;
		
		/// <summary>
		/// A successful load of this image sets _infoTooltipReady, which gates
		/// switchPromotionTooltip.
		/// </summary>
		public sydenor.common.ui.controls.WebImageSceneObject _infoTooltipImage;
		
		public sydenor.common.ui.controls.IWebImageCache _imageCache;
		
		/// <summary>
		/// Current promotion; null before the first data and right after resetPromotionState.
		/// updateData compares incoming data against it before replacing it.
		/// </summary>
		public lorvinor.serverpopup.igpromo.data.InGamePromotionData _data;
		
		/// <summary>
		/// Update held back by onPromoUpdated while the promotion may be shown and the view is
		/// busy; applied on the next idle or hidden event and then cleared.
		/// </summary>
		public lorvinor.serverpopup.igpromo.data.InGamePromotionData _pospondedData;
		
		/// <summary>
		/// Load flags for the three logos; each is cleared when its URL changes and set from the
		/// image's loaded signal. get_isReady reads the first two.
		/// </summary>
		public bool _activeLogoLoaded;
		
		public bool _inactiveLogoLoaded;
		
		public bool _missionCompletedLogoLoaded;
		
		/// <summary>
		/// Last visibility value from the model; true means the promotion may be shown and button
		/// clicks are acted on.
		/// </summary>
		public bool _isDisplayAllowed;
		
		/// <summary>
		/// Created in initWithView and attached to the promotion node; named view events reach the
		/// presenter through it, both as persistent and as one-shot listeners.
		/// </summary>
		public momo.system.ParamEventFilter _promotionEventFilter;
		
		/// <summary>
		/// True from the view's "promotionOpened" event until the next animation starts or the
		/// promotion is hidden; onPromoUpdated applies updates immediately only in this state.
		/// </summary>
		public bool _isIdle;
		
		/// <summary>
		/// Lets dispatchBlockingAnimationFinished report at most one finish for each run of starts.
		/// </summary>
		public bool _isAnimationGoing;
		
		/// <summary>
		/// Whether the show animation has played and no hide has followed; keeps showPromotion and
		/// hidePromotion from replaying their animations.
		/// </summary>
		public bool _visible;
		
		/// <summary>
		/// Set while the collect-reward or mission-completed animation runs, so a model hide
		/// request does not cut it short; cleared in onPromotionHidden.
		/// </summary>
		public bool _ignoreHideCommand;
		
		public bool _hasRewardToCollect;
		
		/// <summary>
		/// Once true, the next idle or hidden event calls onPromoFinished instead of continuing.
		/// </summary>
		public bool _isPromotionFinished;
		
		/// <summary>
		/// These should-flags and _hasRewardToCollect are requests for onPromotionBecameIdle, which
		/// acts only on the first pending one in its fixed order.
		/// </summary>
		public bool _shouldUpdateButtonState;
		
		public bool _shouldShowMissionCompleted;
		
		public bool _shouldShowReward;
		
		public bool _shouldAutoPerformClickAction;
		
		public bool _shouldShowTooltip;
		
		/// <summary>
		/// Toggled by switchRewardTooltipState and set by the reward animations; each idle event
		/// resets it.
		/// </summary>
		public bool _rewardTooltipShown;
		
		/// <summary>
		/// Deferred reward animation built by scheduleRewardUpdate; onPromotionBecameIdle invokes
		/// it once and clears it.
		/// </summary>
		public haxe.lang.Function _rewardUpdateFunc;
		
		/// <summary>
		/// Present only while a generic reward animation is pending or running;
		/// disposeRewardAnimator writes _data.rewardAmount to the text when it drops it.
		/// </summary>
		public InGamePromoAmountAnimator _rewardAnimator;
		
		public lorvinor.utils.SimpleCounter _rewardTooltipTimer;
		
		/// <summary>
		/// Set from the info tooltip image load result; while false, switchPromotionTooltip does
		/// nothing.
		/// </summary>
		public bool _infoTooltipReady;
		
		public bool _infoTooltipShown;
		
		public lorvinor.utils.SimpleCounter _infoTooltipCounter;
		
		/// <summary>
		/// Built with btnPromotion and btnAction and attached to the background node; its
		/// onClickOutside closes an open info tooltip.
		/// </summary>
		public momo.system.OutsideTouchFilter _infoTooltipTouchFilter;
		
		/// <summary>
		/// With mission progress, this and _promotionMission refer to the same
		/// InGamePromotionMissionView; otherwise this is an InGamePromotionTimerView and
		/// _promotionMission is null.
		/// </summary>
		public IPromotionTimer _promotionTimer;
		
		public IPromotionMission _promotionMission;
		
		/// <summary>
		/// True only when data exists and the logo for its button state has loaded. Example:
		/// buttonState 1 with _activeLogoLoaded true gives true even if the inactive logo failed;
		/// any buttonState other than 0 or 1 gives false.
		/// </summary>
		public virtual bool get_isReady()
		{
			unchecked
			{
				return this._data != null && ((((this._data.buttonState == 1 && this._activeLogoLoaded )) || ((this._data.buttonState == 0 && this._inactiveLogoLoaded )) ));
			}
		}
		
		
		/// <summary>
		/// Set by initWithView; every view-facing method reads it.
		/// </summary>
		public heat.views.lobby.games.SceneView view;
		/// <summary>
		/// The cast throws if the argument is not a SceneView.
		/// </summary>
		public virtual void initWithView(object view)
		{
			unchecked
			{
				this.initWithView(((heat.views.lobby.games.SceneView) (view) ));
		}}
		/// <summary>
		/// Attaches the image and sound nodes, subscribes to each image's loaded signal, and
		/// installs both event filters and the two fixed button handlers. btnPromotion is wired
		/// separately by setupClickAction, because its handler depends on the data.
		/// </summary>
		public virtual void initWithView(heat.views.lobby.games.SceneView view)
		{
			unchecked
			{
				this.view = view;
				// Both logos sit in promotionIconPlaceholder; showPromotion keeps only the one for
				// the current state visible.
				view.promotionIconPlaceholder.AddChild(((Evtero.Scene.V3.AbstractNode) (this._activeLogoImage) ));
				view.promotionIconPlaceholder.AddChild(((Evtero.Scene.V3.AbstractNode) (this._inactiveLogoImage) ));
				view.promotionIconCompleded.AddChild(((Evtero.Scene.V3.AbstractNode) (this._missionCompletedLogoImage) ));
				((momo.signals.SignalBase1<bool>) (this._activeLogoImage.loaded) ).add(new haxe.lang.Closure(this, "onLogoImageLoaded", 429473206));
				((momo.signals.SignalBase1<bool>) (this._inactiveLogoImage.loaded) ).add(new haxe.lang.Closure(this, "onInactiveLogoImageLoaded", 1103382411));
				((momo.signals.SignalBase1<bool>) (this._missionCompletedLogoImage.loaded) ).add(new haxe.lang.Closure(this, "onMissionCompletedLogoImageLoaded", 1407675095));
				view.backgroundCont.AddChild(((Evtero.Scene.V3.AbstractNode) (this._tooltipImage) ));
				((momo.signals.SignalBase1<bool>) (this._tooltipImage.loaded) ).add(new haxe.lang.Closure(this, "onTooltipImageLoaded", 887938684));
				view.imageCont.AddChild(((Evtero.Scene.V3.AbstractNode) (this._infoTooltipImage) ));
				((momo.signals.SignalBase1<bool>) (this._infoTooltipImage.loaded) ).add(new haxe.lang.Closure(this, "onPromotionTooltipImageLoaded", 780207009));
				// Persistent routes: every param event goes to onPromotionViewEvent for sounds,
				// while "promotionOpened" and "promotionClosed" drive the idle and hidden handlers
				// that sequence all animations.
				this._promotionEventFilter = new momo.system.ParamEventFilter();
				((momo.signals.SignalBase1<object>) (this._promotionEventFilter.onParamEvent) ).add(new haxe.lang.Closure(this, "onPromotionViewEvent", 1117072849));
				this._promotionEventFilter.addEventListener("promotionOpened", new haxe.lang.Closure(this, "onPromotionBecameIdle", 1259063953));
				this._promotionEventFilter.addEventListener("promotionClosed", new haxe.lang.Closure(this, "onPromotionHidden", 245938062));
				((Evtero.Scene.V3.ContainerNode) (view.promotion) ).EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._promotionEventFilter) ));
				((Evtero.Scene.V3.ContainerNode) (view.promotion) ).AddChild(((Evtero.Scene.V3.AbstractNode) (this._sounds) ));
				((Evtero.Scene.V3.ContainerNode) (view.promotion) ).AddChild(((Evtero.Scene.V3.AbstractNode) (this._rewardSounds) ));
				this._infoTooltipTouchFilter = new momo.system.OutsideTouchFilter(new Array<object>(new object[]{view.btnPromotion, view.btnAction}));
				((momo.signals.SignalBase0) (this._infoTooltipTouchFilter.onClickOutside) ).add(new haxe.lang.Closure(this, "onClickOutsidePromotionTooltip", 1183198908));
				((Evtero.Scene.V3.ContainerNode) (view.background) ).EventFilters.Add(((Evtero.Events.Filters.AbstractEventFilter) (this._infoTooltipTouchFilter) ));
				// btnAction toggles the info tooltip and runs its action; btnPromotionPopup
				// toggles the reward tooltip.
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode6 = view.btnAction;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj05 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode6) );
				__temp_obj05.Clicked += new System.Action(this.onPromotionTooltipAction);
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode7 = view.btnPromotionPopup;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj06 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode7) );
				__temp_obj06.Clicked += new System.Action(this.onPromotionPopupAction);
		}}
		
		
		/// <summary>
		/// Subscribes to the model: new data replaces the promotion, updates are merged or
		/// postponed, and visibility changes show or hide it. The view must already be set, since
		/// these handlers use it straight away.
		/// </summary>
		public virtual void initWithModel(lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel model)
		{
			unchecked
			{
				this._featureModel = model;
				((momo.signals.SignalBase1<object>) (this._featureModel.newPromoData) ).add(new haxe.lang.Closure(this, "onNewPromoData", 1004658136));
				((momo.signals.SignalBase1<object>) (this._featureModel.activePromoUpdated) ).add(new haxe.lang.Closure(this, "onPromoUpdated", 969878763));
				((momo.signals.SignalBase1<bool>) (this._featureModel.visibilityChanged) ).add(new haxe.lang.Closure(this, "onVisibilityChanged", 777229603));
		}}
		
		
		/// <summary>
		/// Reports SceneView as the view type this presenter pairs with, matching the cast in
		/// initWithView.
		/// </summary>
		public virtual System.Type getViewType()
		{
			return typeof(heat.views.lobby.games.SceneView);
		}
		
		
		/// <summary>
		/// Undoes both init calls: detaches model, image, filter and button handlers, removes the
		/// nodes it added, and disposes the image cache, counters, animator and the timer or
		/// mission view. The view and model must still be set when it runs.
		/// </summary>
		public virtual void Dispose()
		{
			unchecked
			{
				((momo.signals.SignalBase1<object>) (this._featureModel.newPromoData) ).remove(new haxe.lang.Closure(this, "onNewPromoData", 1004658136));
				((momo.signals.SignalBase1<object>) (this._featureModel.activePromoUpdated) ).remove(new haxe.lang.Closure(this, "onPromoUpdated", 969878763));
				((momo.signals.SignalBase1<bool>) (this._featureModel.visibilityChanged) ).remove(new haxe.lang.Closure(this, "onVisibilityChanged", 777229603));
				this._imageCache.Dispose();
				((momo.signals.SignalBase1<bool>) (this._activeLogoImage.loaded) ).remove(new haxe.lang.Closure(this, "onLogoImageLoaded", 429473206));
				((momo.signals.SignalBase1<bool>) (this._inactiveLogoImage.loaded) ).remove(new haxe.lang.Closure(this, "onInactiveLogoImageLoaded", 1103382411));
				((momo.signals.SignalBase1<bool>) (this._missionCompletedLogoImage.loaded) ).remove(new haxe.lang.Closure(this, "onMissionCompletedLogoImageLoaded", 1407675095));
				this.view.promotionIconPlaceholder.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._activeLogoImage) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				this.view.promotionIconPlaceholder.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._inactiveLogoImage) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				this.view.promotionIconCompleded.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._missionCompletedLogoImage) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				((momo.signals.SignalBase1<bool>) (this._tooltipImage.loaded) ).remove(new haxe.lang.Closure(this, "onTooltipImageLoaded", 887938684));
				this.view.backgroundCont.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._tooltipImage) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				((momo.signals.SignalBase1<bool>) (this._infoTooltipImage.loaded) ).remove(new haxe.lang.Closure(this, "onPromotionTooltipImageLoaded", 780207009));
				this.view.imageCont.RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._infoTooltipImage) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				((momo.signals.SignalBase0) (this._infoTooltipTouchFilter.onClickOutside) ).remove(new haxe.lang.Closure(this, "onClickOutsidePromotionTooltip", 1183198908));
				((Evtero.Scene.V3.ContainerNode) (this.view.background) ).EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._infoTooltipTouchFilter) ));
				((momo.signals.SignalBase1<object>) (this._promotionEventFilter.onParamEvent) ).remove(new haxe.lang.Closure(this, "onPromotionViewEvent", 1117072849));
				// Clears the one-shot listeners as well, such as a pending progress-sound, grow or
				// top-panel listener, not only the two added in initWithView.
				this._promotionEventFilter.removeAllEventListeners();
				((Evtero.Scene.V3.ContainerNode) (this.view.promotion) ).EventFilters.Remove(((Evtero.Events.Filters.AbstractEventFilter) (this._promotionEventFilter) ));
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode8 = this.view.btnAction;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj07 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode8) );
				__temp_obj07.Clicked -= new System.Action(this.onPromotionTooltipAction);
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode9 = this.view.btnPromotionPopup;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_onPromotionPopupActio = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode9) );
				__temp_onPromotionPopupActio.Clicked -= new System.Action(this.onPromotionPopupAction);
				// Drops whichever btnPromotion handler setupClickAction attached.
				this.unsubscribeClickEvents();
				// If an animator exists this writes _data.rewardAmount to the reward text, so
				// _data is still read here.
				this.disposeRewardAnimator();
				this.disposeRewardTooltipTimer();
				this.disposeInfoTooltipCounter();
				this.disposeTimer();
				this.disposeMission();
				((Evtero.Scene.V3.ContainerNode) (this.view.promotion) ).RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._sounds) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
				((Evtero.Scene.V3.ContainerNode) (this.view.promotion) ).RemoveChild(((Evtero.Scene.V3.AbstractNode) (this._rewardSounds) ), ((Evtero.Components.ComponentRemoveMode) (Evtero.Components.ComponentRemoveMode.Remove) ) );
		}}
		
		
		/// <summary>
		/// Removes both possible btnPromotion handlers. Removing a delegate that was never added
		/// leaves a C# event unchanged, so this can run before setupClickAction has attached
		/// anything.
		/// </summary>
		public virtual void unsubscribeClickEvents()
		{
			unchecked
			{
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode10 = this.view.btnPromotion;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj08 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode10) );
				__temp_obj08.Clicked -= new System.Action(this.onRewardTooltipClicked);
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode11 = this.view.btnPromotion;
				Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj09 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode11) );
				__temp_obj09.Clicked -= new System.Action(this.onPromotionTooltipClicked);
		}}
		
		
		/// <summary>
		/// Stops a pending or running amount animation and writes _data.rewardAmount to the text,
		/// so an interrupted count does not leave a partial value. Example: counting 300 to 500 and
		/// stopped at 412, the text shows 500 when _data holds 500.
		/// </summary>
		public virtual void disposeRewardAnimator()
		{
			unchecked
			{
				if (this._rewardAnimator != null)
				{
					this._rewardAnimator.Dispose();
					this._rewardAnimator = null;
					this.setRewardAmount(this._data.rewardAmount);
				}
		}}
		
		
		/// <summary>
		/// Called from hideRewardTooltip itself and from hidePromotion and Dispose, so the counter
		/// is released whether it ran out or the tooltip was cut short.
		/// </summary>
		public virtual void disposeRewardTooltipTimer()
		{
			unchecked
			{
				if (this._rewardTooltipTimer != null)
				{
					((momo.signals.SignalBase0) (this._rewardTooltipTimer.onFinished) ).remove(new haxe.lang.Closure(this, "hideRewardTooltip", 1901551410));
					this._rewardTooltipTimer.Dispose();
				}
		}}
		
		
		/// <summary>
		/// Called by both showInfoTooltip and hideInfoTooltip, so a reopened tooltip never keeps an
		/// older counter running.
		/// </summary>
		public virtual void disposeInfoTooltipCounter()
		{
			unchecked
			{
				if (this._infoTooltipCounter != null)
				{
					((momo.signals.SignalBase0) (this._infoTooltipCounter.onFinished) ).remove(new haxe.lang.Closure(this, "hideInfoTooltip", 2137037971));
					this._infoTooltipCounter.Dispose();
					this._infoTooltipCounter = null;
				}
		}}
		
		
		/// <summary>
		/// The timerEnded signal is looked up by name on the timer object at run time. For a
		/// mission promotion this object is also disposed by disposeMission.
		/// </summary>
		public virtual void disposeTimer()
		{
			unchecked
			{
				if (this._promotionTimer != null)
				{
					((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionTimer, "timerEnded", 25931509, true)) ).remove(new haxe.lang.Closure(this, "onTimerEnded", 1506758900));
					this._promotionTimer.Dispose();
					this._promotionTimer = null;
				}
		}}
		
		
		/// <summary>
		/// Both mission signals are looked up by name and detached before the view is disposed and
		/// the field cleared; disposeTimer handles the timer role of the same object.
		/// </summary>
		public virtual void disposeMission()
		{
			unchecked
			{
				if (this._promotionMission != null)
				{
					((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionMission, "onMissionCompleted", 1964901086, true)) ).remove(new haxe.lang.Closure(this, "onMissionCompleted", 1964901086));
					((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionMission, "onProgressUpdated", 1885320111, true)) ).remove(new haxe.lang.Closure(this, "onMissionProgressUpdated", 1854116769));
					this._promotionMission.Dispose();
					this._promotionMission = null;
				}
		}}
		
		
		/// <summary>
		/// btnPromotion is disabled while a reward update, collect-reward or mission-completed
		/// animation runs, and onPromotionBecameIdle re-enables it.
		/// </summary>
		public virtual void disableButton()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_ButtonNode12 = this.view.btnPromotion;
			((Evtero.Scene.V3.Widgets.WidgetNode) (__temp_ButtonNode12) ).Disabled = true;
		}
		
		
		public virtual void enableButton()
		{
			Evtero.Scene.V3.Widgets.ButtonNode __temp_ButtonNode13 = this.view.btnPromotion;
			((Evtero.Scene.V3.Widgets.WidgetNode) (__temp_ButtonNode13) ).Disabled = false;
		}
		
		
		/// <summary>
		/// Clears per-promotion data and flags before new data is applied. Setting each logo URL to
		/// null makes the next setupLogoImage see a changed URL and reload, even when the new
		/// promotion uses the same address. Also re-arms the one-shot progress sound.
		/// </summary>
		public virtual void resetPromotionState()
		{
			unchecked
			{
				this._data = null;
				this._pospondedData = null;
				this._shouldUpdateButtonState = false;
				this._hasRewardToCollect = false;
				this._ignoreHideCommand = false;
				this._isPromotionFinished = false;
				this._infoTooltipReady = false;
				this._rewardTooltipShown = false;
				this._infoTooltipShown = false;
				this._activeLogoLoaded = false;
				this._inactiveLogoLoaded = false;
				this._missionCompletedLogoLoaded = false;
				this._activeLogoImage.set_url(null);
				this._inactiveLogoImage.set_url(null);
				this._missionCompletedLogoImage.set_url(null);
				this.subscribeForProgressAppearingSound();
		}}
		
		
		/// <summary>
		/// Maps view event names to sounds and restarts the matching one; names with no case play
		/// nothing. Every name, matched or not, is logged at debug level.
		/// </summary>
		public virtual void onPromotionViewEvent(string eventName)
		{
			unchecked
			{
				switch (eventName)
				{
					
					// "amountBurns" and "bonusAdded" use the claim-reward sound set; all other
					// cases use the promotion sound set.
					case "amountBurns":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._rewardSounds.amountBurnsSound);
						break;
					}
					
					
					case "bonusAdded":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._rewardSounds.bonusAddedSound);
						break;
					}
					
					
					case "sndFirstChip":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndFirstChipSound);
						break;
					}
					
					
					case "sndNewRecordFlashing":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndNewRecordFlashingSound);
						break;
					}
					
					
					case "sndNewRecordReflection":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndNewRecordReflectionSound);
						break;
					}
					
					
					case "sndPromoCompletion":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPromoCompletionSound);
						break;
					}
					
					
					case "sndPromoProgressComplHide":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPromoProgressComplHideSound);
						break;
					}
					
					
					case "sndRecordChanging":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndRecordChangingSound);
						break;
					}
					
					
					case "sndRewardAmountUpdating":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndRewardAmountUpdatingSound);
						break;
					}
					
					
					case "sndRewardGrowDown":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndRewardGrowDownSound);
						break;
					}
					
					
					case "sndRewardGrowUp":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndRewardGrowUpSound);
						break;
					}
					
					
					case "sndTooltipAppearing":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndTooltipAppearingSound);
						break;
					}
					
					
					case "sndTooltipDisappearing":
					{
						SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndTooltipDisappearingSound);
						break;
					}
					
					
				}
				
				lorvinor.log.PFLog.d(haxe.lang.Runtime.concat("Promotion event: ", eventName), null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPromotionViewEvent", "heat.igpromo.InGamePromotionPresenter", "InGamePromotionPresenter.hx"}, new int[]{1981972957}, new double[]{304.0}));
		}}
		
		
		/// <summary>
		/// Arms a one-shot listener for "sndPromoProgressShow", so the progress-show sound plays
		/// once per promotion. Removing before adding keeps repeated resets from leaving two
		/// listeners.
		/// </summary>
		public virtual void subscribeForProgressAppearingSound()
		{
			unchecked
			{
				this._promotionEventFilter.removeEventListener("sndPromoProgressShow", new haxe.lang.Closure(this, "onPromoProgressShowSoundEvent", 23105541));
				this._promotionEventFilter.addOnceEventListener("sndPromoProgressShow", new haxe.lang.Closure(this, "onPromoProgressShowSoundEvent", 23105541));
		}}
		
		
		public virtual void onPromoProgressShowSoundEvent()
		{
			SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPromoProgressShowSound);
		}
		
		
		/// <summary>
		/// Replaces the whole promotion. The old one is hidden while _data still describes it,
		/// state is reset, the new data stored, and the timer or mission view built before
		/// setupStaticData configures its timer; then logos, reward text and flags are set. Showing
		/// waits for the logo load callback.
		/// </summary>
		public virtual void onNewPromoData(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				// showPromotion is only reached when get_isReady is true, so a promotion that is
				// not ready cannot be on screen and needs no hide.
				if (this.get_isReady())
				{
					this.hidePromotion();
				}
				
				this.resetPromotionState();
				// Stored before the views are built, since later steps and the logo load callbacks
				// read _data.buttonState.
				this._data = promoData;
				this.resetTimerAndMissionViews(promoData);
				this.setupStaticData(promoData);
				this.setupLogoImage(promoData.logoImageUrl, promoData.logoInactiveImageUrl);
				this.setRewardAmount(promoData.rewardAmount);
				this.setupNewPromoFlags(promoData);
		}}
		
		
		/// <summary>
		/// Merges an update in one of three ways. While idle it applies the update and re-runs the
		/// idle handler so any animation it triggers starts at once. While display is allowed but
		/// the view is busy it only stores the update, replacing any older postponed one. Otherwise
		/// it applies the update and, if the button state, mission presence or logo changed,
		/// rebuilds the timer or mission view and logos directly.
		/// </summary>
		public virtual void onPromoUpdated(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				if (this._isIdle)
				{
					this._pospondedData = null;
					this.updateData(promoData);
					this.onPromotionBecameIdle();
				}
				 else if (this._isDisplayAllowed)
				{
					this._pospondedData = promoData;
				}
				 else
				{
					this.updateData(promoData);
					if (this._shouldUpdateButtonState)
					{
						this.forceUpdateButtonState(promoData);
					}
					
					this._shouldUpdateButtonState = false;
					this._pospondedData = null;
				}
				
		}}
		
		
		/// <summary>
		/// Notifies the model first, then hides the promotion and releases the timer and mission
		/// views.
		/// </summary>
		public virtual void onPromoFinished()
		{
			unchecked
			{
				this._featureModel.onExpired();
				this.hidePromotion();
				this.disposeTimer();
				this.disposeMission();
		}}
		
		
		/// <summary>
		/// Disposes the old mission and timer, in that order, before building new ones for
		/// promoData.
		/// </summary>
		public virtual void resetTimerAndMissionViews(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				this.disposeMission();
				this.disposeTimer();
				this.createTimerAndMissionViews(promoData);
		}}
		
		
		/// <summary>
		/// A mission promotion uses one InGamePromotionMissionView as both mission and timer;
		/// otherwise a timer view is built on separate nodes. The completion listener is one-shot
		/// and only sets a flag for the idle handler, while progress updates keep firing; the
		/// timerEnded listener is also one-shot.
		/// </summary>
		public virtual void createTimerAndMissionViews(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				// updateData asks for a rebuild if mission progress appears while no mission view
				// exists.
				if (promoData.get_hasMissionProgress())
				{
					InGamePromotionMissionView __temp_this_16 = new InGamePromotionMissionView(this.view.progressTimer, this.view.txtStatestimerStates, this.view.txtStates, this.view.iconMission, this.view.roundProgress, this.view.progrGlow, this.view.txtStatestxtProgress, this.view.timerStatestxtTimer, this._gameFramePulse, this._sounds);
					this._promotionMission = ((IPromotionMission) (__temp_this_16) );
					this._promotionTimer = ((IPromotionTimer) (__temp_this_16) );
					this._promotionMission.setupProgress(promoData.missionProgress);
					((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionMission, "onMissionCompleted", 1964901086, true)) ).addOnce(new haxe.lang.Closure(this, "onMissionCompleted", 1964901086));
					((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionMission, "onProgressUpdated", 1885320111, true)) ).add(new haxe.lang.Closure(this, "onMissionProgressUpdated", 1854116769));
					this.setupMissionCompletedLogoImage(promoData.missionProgress.logoMissionCompletedImageUrl);
				}
				 else
				{
					this._promotionTimer = new InGamePromotionTimerView(this.view.promotionTimer, this.view.timerStates, this.view.txtTimer, this._gameFramePulse);
				}
				
				this._promotionTimer.setupTimer(promoData.timer, promoData.isOneTime);
				((momo.signals.SignalBase0) (haxe.lang.Runtime.getField(this._promotionTimer, "timerEnded", 25931509, true)) ).addOnce(new haxe.lang.Closure(this, "onTimerEnded", 1506758900));
		}}
		
		
		/// <summary>
		/// Resets the loaded flag only when the URL really changes, so repeated calls with the same
		/// URL keep a finished load.
		/// </summary>
		public virtual void setupMissionCompletedLogoImage(string imageUrl)
		{
			unchecked
			{
				if (!(string.Equals(this._missionCompletedLogoImage.get_url(), imageUrl)))
				{
					this._missionCompletedLogoLoaded = false;
					this._missionCompletedLogoImage.set_url(imageUrl);
				}
				
		}}
		
		
		/// <summary>
		/// Only records completion; onPromotionBecameIdle later starts
		/// showMissionCompletedAnimation once no progress animation is pending.
		/// </summary>
		public virtual void onMissionCompleted()
		{
			this._shouldShowMissionCompleted = true;
		}
		
		
		/// <summary>
		/// When the promotion is on screen and may be shown, re-enters the idle handler so the next
		/// queued step can start after a progress update.
		/// </summary>
		public virtual void onMissionProgressUpdated()
		{
			unchecked
			{
				if (this._visible && this._isDisplayAllowed)
				{
					this.onPromotionBecameIdle();
				}
				
		}}
		
		
		/// <summary>
		/// Forwards to the current timer view, so createTimerAndMissionViews must have run first.
		/// </summary>
		public virtual void setupTimer(lorvinor.serverpopup.igpromo.data.InGamePromoTimerData timer, bool isOneTimePromotion)
		{
			this._promotionTimer.setupTimer(timer, isOneTimePromotion);
		}
		
		
		/// <summary>
		/// With a collect-reward animation, the flag is set and the animation starts now only if
		/// the view is idle; otherwise onPromotionBecameIdle starts it later. Without one, the
		/// promotion is marked finished and closed at once.
		/// </summary>
		public virtual void onTimerEnded()
		{
			unchecked
			{
				if (this._data.get_hasCollectRewardAnimation())
				{
					this._hasRewardToCollect = true;
					if (this._isIdle)
					{
						this._isIdle = false;
						this.showCollectRewardAnimation();
					}
					
				}
				 else
				{
					this._isPromotionFinished = true;
					this.onPromoFinished();
				}
				
		}}
		
		
		/// <summary>
		/// The reward schedule and the button-state test compare promoData with the old _data, so
		/// _data must be replaced last. Example: old buttonState 0 and new 1 gives
		/// _shouldUpdateButtonState true; so does gaining mission progress with no mission view, or
		/// a new logo URL for the new state.
		/// </summary>
		public virtual void updateData(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				this.setupStaticData(promoData);
				this.scheduleRewardUpdate(promoData.rewardAmount, promoData.updateRewardAnimation);
				this._shouldUpdateButtonState = ((((((promoData.buttonState != this._data.buttonState)) || ((promoData.get_hasMissionProgress() && this._promotionMission == null )))) || ((this.hasLogoImageChanged(promoData.buttonState, promoData.logoImageUrl, promoData.logoInactiveImageUrl)))) );
				this._shouldAutoPerformClickAction = promoData.get_hasAutoAction();
				this._data = promoData;
		}}
		
		
		/// <summary>
		/// Checks only the logo for the given state. Example: buttonState 1, active URL a and new
		/// active URL b gives true whatever the inactive URLs are; any state other than 0 or 1
		/// gives false.
		/// </summary>
		public virtual bool hasLogoImageChanged(int buttonState, string activeImageUrl, string inactiveImageUrl)
		{
			unchecked
			{
				return ((buttonState == 1 && !(string.Equals(this._activeLogoImage.get_url(), activeImageUrl)) )) || ((buttonState == 0 && !(string.Equals(this._inactiveLogoImage.get_url(), inactiveImageUrl)) ));
			}
		}
		
		
		/// <summary>
		/// A collect reward is expected from the start only for one-time promotions with that
		/// animation; for others onTimerEnded sets it.
		/// </summary>
		public virtual void setupNewPromoFlags(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				this._shouldAutoPerformClickAction = promoData.get_hasAutoAction();
				this._hasRewardToCollect = ((((System.Boolean) (promoData.isOneTime) ) && promoData.get_hasCollectRewardAnimation()) );
		}}
		
		
		/// <summary>
		/// Refreshes what can change without rebuilding views: timer values, the btnPromotion
		/// handler, reward tooltip text, colour and image, and the info tooltip image.
		/// </summary>
		public virtual void setupStaticData(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				this.setupTimer(promoData.timer, ((System.Boolean) (promoData.isOneTime) ));
				this.setupClickAction(promoData.clickAction);
				this.setupRewardTooltip(promoData.rewardTooltipTitle, promoData.rewardTooltipTitleColor, promoData.rewardTooltipImageUrl);
				this.setupInfoTooltip(promoData.clickAction);
		}}
		
		
		/// <summary>
		/// For each logo whose URL changed, hides it and clears its loaded flag, so get_isReady
		/// stays false until the new image reports. Logos with unchanged URLs keep their state and
		/// visibility.
		/// </summary>
		public virtual void setupLogoImage(string imageUrl, string inactiveImageUrl)
		{
			unchecked
			{
				if (!(string.Equals(this._activeLogoImage.get_url(), imageUrl)))
				{
					this._activeLogoLoaded = false;
					((Evtero.Components.GameComponent) (this._activeLogoImage) ).Visible = false;
					this._activeLogoImage.set_url(imageUrl);
				}
				
				if (!(string.Equals(this._inactiveLogoImage.get_url(), inactiveImageUrl)))
				{
					this._inactiveLogoLoaded = false;
					((Evtero.Components.GameComponent) (this._inactiveLogoImage) ).Visible = false;
					this._inactiveLogoImage.set_url(inactiveImageUrl);
				}
				
		}}
		
		
		/// <summary>
		/// Attaches at most one btnPromotion handler: type 0 toggles the reward tooltip and type 1
		/// the info tooltip. Null data or another type leaves the button with no handler.
		/// </summary>
		public virtual void setupClickAction(lorvinor.serverpopup.igpromo.data.InGamePromoActionData actionData)
		{
			unchecked
			{
				this.unsubscribeClickEvents();
				if (actionData != null)
				{
					int __temp_stmt05 = actionData.type;
					switch (__temp_stmt05)
					{
						
						case 0:
						{
							Evtero.Scene.V3.Widgets.ButtonNode __temp_ButtonNode14 = this.view.btnPromotion;
							Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode15 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode14) );
							Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj10 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode15) );
							__temp_obj10.Clicked += new System.Action(this.onRewardTooltipClicked);
							break;
						}
						
						
						case 1:
						{
							Evtero.Scene.V3.Widgets.ButtonNode __temp_ButtonNode16 = this.view.btnPromotion;
							Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_ButtonNode17 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode16) );
							Evtero.Scene.V3.Widgets.AbstractButtonNode __temp_obj11 = ((Evtero.Scene.V3.Widgets.AbstractButtonNode) (__temp_ButtonNode17) );
							__temp_obj11.Clicked += new System.Action(this.onPromotionTooltipClicked);
							break;
						}
						
						
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Queues a reward animation only when the amount grows; an equal or lower amount schedules
		/// nothing and leaves any earlier queued one in place. Example: current 300 and new 500
		/// stores a function holding showRewardUpdate, updateAnim, 500 and 300, which
		/// onPromotionBecameIdle invokes later. The shown text is not changed here.
		/// </summary>
		public virtual void scheduleRewardUpdate(double newRewardAmount, int updateAnim)
		{
			unchecked
			{
				if (newRewardAmount > this._data.rewardAmount)
				{
					haxe.lang.Function __temp_rewardUpdateFunc04 = new heat.igpromo.InGamePromotionPresenter_scheduleRewardUpdate_489__Fun(new haxe.lang.Closure(this, "showRewardUpdate", 1571701), ((System.Int32) (updateAnim) ), newRewardAmount, this._data.rewardAmount);
					this._rewardUpdateFunc = __temp_rewardUpdateFunc04;
				}
				
		}}
		
		
		/// <summary>
		/// Title text and colour are set every time; the image is reloaded only when its URL
		/// changes, with the view on its default background until onTooltipImageLoaded reports.
		/// </summary>
		public virtual void setupRewardTooltip(string text, Evtero.Color color, string tooltipImageUrl)
		{
			unchecked
			{
				((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtTooltipTitle) ).FormattedTextLine) ).Text = text;
				((Evtero.Scene.V3.AbstractNode) (this.view.txtTooltipTitle) ).TransformModel.Color = color;
				if (!(string.Equals(this._tooltipImage.get_url(), tooltipImageUrl)))
				{
					this.view.backgroundPromotion_Default();
					this._tooltipImage.set_url(tooltipImageUrl);
				}
				
		}}
		
		
		/// <summary>
		/// Floors before converting, so 1234.9 shows as 1234. Also handed to the amount animator as
		/// its update callback.
		/// </summary>
		public virtual void setRewardAmount(double amount)
		{
			unchecked
			{
				int amountInt = ((int) (((double) (global::System.Math.Floor(((double) (amount) )) )) ) );
				((Evtero.Text.FormattedTextLine) (((Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtRewardAmount) ).FormattedTextLine) ).Text = lorvinor.utils.TextUtils.amountToString(((System.Int32) (amountInt) ), default(haxe.lang.Null<bool>));
		}}
		
		
		/// <summary>
		/// Loads the info tooltip image only for a non-empty URL; otherwise the previous image and
		/// its ready flag stay as they were.
		/// </summary>
		public virtual void setupInfoTooltip(lorvinor.serverpopup.igpromo.data.InGamePromoActionData actionData)
		{
			unchecked
			{
				if (actionData != null && actionData.promotionTooltipActionData != null)
				{
					lorvinor.serverpopup.igpromo.data.InGamePromoTooltipActionData infoTooltip = actionData.promotionTooltipActionData;
					if (!(string.Equals(infoTooltip.imageUrl, null)) && !(string.Equals(infoTooltip.imageUrl, "")))
					{
						this._infoTooltipImage.set_url(infoTooltip.imageUrl);
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Used when the button state, mission presence or a logo URL changed.
		/// </summary>
		public virtual void forceUpdateButtonState(lorvinor.serverpopup.igpromo.data.InGamePromotionData promoData)
		{
			unchecked
			{
				this.resetTimerAndMissionViews(promoData);
				this.setupLogoImage(promoData.logoImageUrl, promoData.logoInactiveImageUrl);
		}}
		
		
		/// <summary>
		/// Runs on "promotionOpened" and whenever the presenter picks its next step. It marks the
		/// view idle, ends any blocking-animation notice and, unless finished, re-enables the
		/// button and acts on the first pending item in this order: postponed data, button-state
		/// change or missing data, mission progress, mission completed, queued reward update,
		/// reward to collect, reward tooltip, info tooltip, auto click. Example: with a queued
		/// reward update and a reward to collect, the update plays now and the collection waits for
		/// the next idle event.
		/// </summary>
		public virtual void onPromotionBecameIdle()
		{
			unchecked
			{
				this._isIdle = true;
				this._rewardTooltipShown = false;
				this._infoTooltipShown = false;
				this.dispatchBlockingAnimationFinished();
				if (this._isPromotionFinished)
				{
					this.onPromoFinished();
					return;
				}
				
				this.enableButton();
				// Re-enters onPromoUpdated, which, with _isIdle now true, applies the data and
				// calls this method again.
				if (this._pospondedData != null)
				{
					this.onPromoUpdated(this._pospondedData);
				}
				 else if (this._shouldUpdateButtonState || this._data == null )
				{
					this.hidePromotion();
				}
				 else if (this._promotionMission != null && this._promotionMission.updateProgress(this._data.missionProgress) )
				{
					this._isIdle = false;
				}
				 else if (this._shouldShowMissionCompleted)
				{
					this._isIdle = false;
					this._shouldShowMissionCompleted = false;
					this.showMissionCompletedAnimation();
				}
				 else if (this._rewardUpdateFunc != null)
				{
					// The reward animation keeps the button disabled and the model notified until
					// the next idle event calls dispatchBlockingAnimationFinished.
					this._isIdle = false;
					this._rewardUpdateFunc.__hx_invoke0_o();
					this._rewardUpdateFunc = null;
					this._shouldShowReward = false;
					this.disableButton();
					this.dispatchBlockingAnimationStarted();
				}
				 else if (this._hasRewardToCollect)
				{
					this._isIdle = false;
					this._shouldShowReward = false;
					this.showCollectRewardAnimation();
				}
				 else if (this._shouldShowReward)
				{
					this._shouldShowReward = false;
					this.switchRewardTooltipState();
				}
				 else if (this._shouldShowTooltip)
				{
					this._shouldShowTooltip = false;
					this.switchPromotionTooltip();
				}
				 else if (this._shouldAutoPerformClickAction)
				{
					this._shouldAutoPerformClickAction = false;
					this.performAutoClickAction();
				}
				
				// Runs after whichever branch was taken: a one-time promotion is marked finished,
				// so the next idle or hidden event closes it.
				if (this._data != null && this._data.isOneTime)
				{
					this._isPromotionFinished = true;
				}
				
		}}
		
		
		/// <summary>
		/// Runs on "promotionClosed". It applies postponed data, then either rebuilds the views and
		/// shows again when display is allowed and the logo is ready, or tells the model the
		/// promotion is hidden. Tooltip flags, the hide override and postponed data are then
		/// cleared, and a finished promotion is closed.
		/// </summary>
		public virtual void onPromotionHidden()
		{
			unchecked
			{
				if (this._pospondedData != null)
				{
					this.updateData(this._pospondedData);
				}
				
				if (this._shouldUpdateButtonState)
				{
					// If the rebuilt logo has not loaded yet, showing waits for its load callback.
					this.forceUpdateButtonState(this._data);
					if (((this._isDisplayAllowed && this.get_isReady() )))
					{
						this.showPromotion();
					}
					
				}
				 else
				{
					this._featureModel.onHidden.emit();
				}
				
				this._rewardTooltipShown = false;
				this._infoTooltipShown = false;
				this._shouldUpdateButtonState = false;
				this._ignoreHideCommand = false;
				this._pospondedData = null;
				if (this._isPromotionFinished)
				{
					this.onPromoFinished();
				}
				
		}}
		
		
		/// <summary>
		/// Stores the permission even when not ready, so a later logo load can still show the
		/// promotion. Hiding is skipped while a collect or mission-completed animation has set
		/// _ignoreHideCommand.
		/// </summary>
		public virtual void onVisibilityChanged(bool visible)
		{
			unchecked
			{
				this._isDisplayAllowed = visible;
				if (this.get_isReady())
				{
					if (visible)
					{
						this.showPromotion();
					}
					 else if (!(this._ignoreHideCommand))
					{
						this.hidePromotion();
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Shows the active logo only if it loaded and the current state uses it; a failed load
		/// keeps get_isReady false for state 1. When display is allowed, the first load that makes
		/// the promotion ready shows it.
		/// </summary>
		public virtual void onLogoImageLoaded(bool success)
		{
			unchecked
			{
				((Evtero.Components.GameComponent) (this._activeLogoImage) ).Visible = ((success && this._data.buttonState == 1 ));
				this._activeLogoLoaded = success;
				if (this._isDisplayAllowed && this.get_isReady())
				{
					this.showPromotion();
				}
				
		}}
		
		
		/// <summary>
		/// Same as onLogoImageLoaded, for the inactive logo and buttonState 0.
		/// </summary>
		public virtual void onInactiveLogoImageLoaded(bool success)
		{
			unchecked
			{
				((Evtero.Components.GameComponent) (this._inactiveLogoImage) ).Visible = ((success && this._data.buttonState == 0 ));
				this._inactiveLogoLoaded = success;
				if (this._isDisplayAllowed && this.get_isReady())
				{
					this.showPromotion();
				}
				
		}}
		
		
		/// <summary>
		/// Only recorded; prepareMissionCompletedLogo checks it.
		/// </summary>
		public virtual void onMissionCompletedLogoImageLoaded(bool success)
		{
			this._missionCompletedLogoLoaded = success;
		}
		
		
		/// <summary>
		/// Tells the model on every call, even if a start is already recorded.
		/// </summary>
		public virtual void dispatchBlockingAnimationStarted()
		{
			unchecked
			{
				this._isAnimationGoing = true;
				this._featureModel.onBlockingAnimationStarted.emit();
		}}
		
		
		/// <summary>
		/// Emits only if a start was recorded, so several idle events in a row report one finish.
		/// </summary>
		public virtual void dispatchBlockingAnimationFinished()
		{
			unchecked
			{
				if (!(this._isAnimationGoing))
				{
					return;
				}
				
				this._isAnimationGoing = false;
				this._featureModel.onBlockingAnimationFinished.emit();
		}}
		
		
		/// <summary>
		/// Selects the logo for the current button state, then plays the show animation and shows
		/// the timer only on the first call after a hide. Requires _data and a timer view. Example:
		/// if already visible and the state goes from 0 to 1, the logos swap without replaying the
		/// animation.
		/// </summary>
		public virtual void showPromotion()
		{
			unchecked
			{
				switch (this._data.buttonState)
				{
					
					case 0:
					{
						((Evtero.Components.GameComponent) (this._activeLogoImage) ).Visible = false;
						((Evtero.Components.GameComponent) (this._inactiveLogoImage) ).Visible = true;
						break;
					}
					
					
					case 1:
					{
						((Evtero.Components.GameComponent) (this._activeLogoImage) ).Visible = true;
						((Evtero.Components.GameComponent) (this._inactiveLogoImage) ).Visible = false;
						break;
					}
					
					
				}
				
				if (!(this._visible))
				{
					this._visible = true;
					this.view.promotion_PromotionShow();
					this._promotionTimer.show();
				}
				
		}}
		
		
		/// <summary>
		/// Clears idle state and stops the reward animation and tooltip counters even when already
		/// hidden, then plays a hide animation if the promotion was visible. A finished final
		/// mission uses its own hide animation and leaves the timer view as it is.
		/// </summary>
		public virtual void hidePromotion()
		{
			unchecked
			{
				this._isIdle = false;
				this.disposeRewardAnimator();
				this.disposeRewardTooltipTimer();
				this.disposeInfoTooltipCounter();
				if (this._visible)
				{
					this._visible = false;
					if (this.isFinalMissionCompleted())
					{
						this.view.promotion_PromotionHideCompleted();
						return;
					}
					
					this.view.promotion_PromotionHide();
					if (this._promotionTimer != null)
					{
						this._promotionTimer.hide();
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// True only when the promotion is finished and its data has mission progress marked as the
		/// final mission.
		/// </summary>
		public virtual bool isFinalMissionCompleted()
		{
			unchecked
			{
				return ((((((this._data != null && this._isPromotionFinished )) && this._data.get_hasMissionProgress() )) && this._data.missionProgress.get_isFinalMission() ));
			}
		}
		
		
		/// <summary>
		/// updateAnim 0 counts the amount up, 1 plays the new-record animation and 2 writes the
		/// amount at once with the mini animation; other values play nothing.
		/// </summary>
		public virtual void showRewardUpdate(double prevAmount, double newAmount, int updateAnim)
		{
			unchecked
			{
				lorvinor.log.PFLog.d("PROMO: SHOW TOOLTIP!", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showRewardUpdate", "heat.igpromo.InGamePromotionPresenter", "InGamePromotionPresenter.hx"}, new int[]{1981972957}, new double[]{705.0}));
				switch (updateAnim)
				{
					
					case 0:
					{
						this.showGenericRewardAnimation(prevAmount, newAmount);
						break;
					}
					
					
					case 1:
					{
						this.showNewRecordRewardAnimation(prevAmount, newAmount);
						break;
					}
					
					
					case 2:
					{
						this.showMiniRewardAnimation(prevAmount, newAmount);
						break;
					}
					
					
				}
				
		}}
		
		
		/// <summary>
		/// The animator runs from prevAmount to newAmount, writes values through setRewardAmount
		/// and ends in onRewardAmountUpdated. Counting starts only when the view sends
		/// "grow_cashback_reward".
		/// </summary>
		public virtual void showGenericRewardAnimation(double prevAmount, double newAmount)
		{
			unchecked
			{
				this._rewardAnimator = new InGamePromoAmountAnimator(this._gameFramePulse, prevAmount, newAmount, ((haxe.lang.Function) (new haxe.lang.Closure(this, "setRewardAmount", 1312567657)) ), default(haxe.lang.Function), ((haxe.lang.Function) (new haxe.lang.Closure(this, "onRewardAmountUpdated", 353920117)) ));
				this._promotionEventFilter.addOnceEventListener("grow_cashback_reward", new haxe.lang.Closure(this, "onRewardAmountGrowEvent", 1362222017));
				this.view.promotion_CashbackRewardTooltipShow();
				this._rewardTooltipShown = true;
		}}
		
		
		/// <summary>
		/// A hide can dispose the animator before the grow event arrives, in which case the event
		/// does nothing.
		/// </summary>
		public virtual void onRewardAmountGrowEvent()
		{
			unchecked
			{
				if (this._rewardAnimator != null)
				{
					this._rewardAnimator.start(((double) (heat.igpromo.InGamePromotionPresenter.REWARD_UPDATE_DURATION) ));
				}
				
		}}
		
		
		/// <summary>
		/// Writes the final amount, releases the animator, which writes _data.rewardAmount again,
		/// and hides the cashback tooltip.
		/// </summary>
		public virtual void onRewardAmountUpdated(double finalAmount)
		{
			unchecked
			{
				this.setRewardAmount(finalAmount);
				this.disposeRewardAnimator();
				this.view.promotion_CashbackRewardTooltipHide();
		}}
		
		
		/// <summary>
		/// Registers a one-shot listener object holding newAmount and this presenter for the view's
		/// "upgrade_record_amount" event, then starts the new-record tooltip animation.
		/// </summary>
		public virtual void showNewRecordRewardAnimation(double prevAmount, double newAmount)
		{
			unchecked
			{
				heat.igpromo.InGamePromotionPresenter __temp_me162 = this;
				this._promotionEventFilter.addOnceEventListener("upgrade_record_amount", new heat.igpromo.InGamePromotionPresenter_showNewRecordRewardAnimation_740__Fun(newAmount, __temp_me162));
				this.view.promotion_NewRecordTooltipShow();
				this._rewardTooltipShown = true;
		}}
		
		
		/// <summary>
		/// Ignored while display is not allowed; performAutoClickAction also comes through here.
		/// </summary>
		public virtual void onRewardTooltipClicked()
		{
			unchecked
			{
				if (this._isDisplayAllowed)
				{
					this.switchRewardTooltipState();
				}
				
		}}
		
		
		/// <summary>
		/// A failed load puts the view back on its default background.
		/// </summary>
		public virtual void onTooltipImageLoaded(bool success)
		{
			unchecked
			{
				if (success)
				{
					this.view.backgroundPromotion_Downloaded();
				}
				 else
				{
					this.view.backgroundPromotion_Default();
				}
				
		}}
		
		
		/// <summary>
		/// If the info tooltip is open it is closed and the reward tooltip queued for the next idle
		/// event; otherwise the reward tooltip is toggled. The flag flips in every branch. Example:
		/// flag false and info closed runs showRewardTooltip and sets the flag true.
		/// </summary>
		public virtual void switchRewardTooltipState()
		{
			unchecked
			{
				if (this._infoTooltipShown)
				{
					// onPromotionBecameIdle opens the reward tooltip once the view is idle again.
					this._shouldShowReward = true;
					this.switchPromotionTooltip();
				}
				 else if (this._rewardTooltipShown)
				{
					this.hideRewardTooltip();
				}
				 else
				{
					this.showRewardTooltip();
				}
				
				this._rewardTooltipShown = !(this._rewardTooltipShown);
		}}
		
		
		/// <summary>
		/// No animator is used: the final amount is written at once and the mini animation plays.
		/// </summary>
		public virtual void showMiniRewardAnimation(double prevAmount, double newAmount)
		{
			unchecked
			{
				this._rewardTooltipShown = true;
				this.setRewardAmount(newAmount);
				this.view.promotion_CashbackRewardMini();
		}}
		
		
		/// <summary>
		/// Opens the reward tooltip with a counter that closes it after
		/// REWARD_TOOLTIP_SHOW_DURATION, and reports a blocking animation until the next idle
		/// event.
		/// </summary>
		public virtual void showRewardTooltip()
		{
			unchecked
			{
				this._rewardTooltipTimer = new lorvinor.utils.SimpleCounter(this._gameFramePulse, default(haxe.lang.Null<double>));
				((momo.signals.SignalBase0) (this._rewardTooltipTimer.onFinished) ).addOnce(new haxe.lang.Closure(this, "hideRewardTooltip", 1901551410));
				this._rewardTooltipTimer.start(((double) (heat.igpromo.InGamePromotionPresenter.REWARD_TOOLTIP_SHOW_DURATION) ), default(haxe.lang.Null<double>));
				this.view.promotion_PromotionTooltipShow();
				this.dispatchBlockingAnimationStarted();
		}}
		
		
		/// <summary>
		/// Leaves _rewardTooltipShown as it is; the next idle event resets it.
		/// </summary>
		public virtual void hideRewardTooltip()
		{
			unchecked
			{
				this.disposeRewardTooltipTimer();
				this.view.promotion_PromotionTooltipHide();
		}}
		
		
		/// <summary>
		/// Ignored while display is not allowed.
		/// </summary>
		public virtual void onPromotionTooltipClicked()
		{
			unchecked
			{
				if (this._isDisplayAllowed)
				{
					this.switchPromotionTooltip();
				}
				
		}}
		
		
		/// <summary>
		/// Does nothing until the info tooltip image has loaded; then toggles the tooltip and flips
		/// _infoTooltipShown.
		/// </summary>
		public virtual void switchPromotionTooltip()
		{
			unchecked
			{
				if (this._infoTooltipReady)
				{
					if (this._infoTooltipShown)
					{
						this.hideInfoTooltip();
					}
					 else
					{
						this.showInfoTooltip();
					}
					
					this._infoTooltipShown = !(this._infoTooltipShown);
				}
				
		}}
		
		
		/// <summary>
		/// Acts only if the tooltip is open, keeping the flag in step with the view.
		/// </summary>
		public virtual void onClickOutsidePromotionTooltip()
		{
			if (this._infoTooltipShown)
			{
				this.hideInfoTooltip();
				this._infoTooltipShown = false;
			}
			
		}
		
		
		/// <summary>
		/// Without tooltip data nothing happens. Otherwise it opens the tooltip with the animation
		/// its data selects, 0 bubble or 1 banner, marks the view busy, starts a counter that calls
		/// hideInfoTooltip after PROMOTION_TOOLTIP_SHOW_DURATION and reports a blocking animation.
		/// </summary>
		public virtual void showInfoTooltip()
		{
			unchecked
			{
				if (((this._data != null && this._data.clickAction != null )) && this._data.clickAction.promotionTooltipActionData != null)
				{
					this.disposeInfoTooltipCounter();
					switch (this._data.clickAction.promotionTooltipActionData.animationType)
					{
						
						case 0:
						{
							this.view.promotion_TooltipBubbleShow();
							break;
						}
						
						
						case 1:
						{
							this.view.promotion_TooltipBannerShow();
							break;
						}
						
						
					}
					
					// With the view busy, onPromoUpdated postpones updates while display is
					// allowed.
					this._isIdle = false;
					this._infoTooltipCounter = new lorvinor.utils.SimpleCounter(this._gameFramePulse, default(haxe.lang.Null<double>));
					((momo.signals.SignalBase0) (this._infoTooltipCounter.onFinished) ).addOnce(new haxe.lang.Closure(this, "hideInfoTooltip", 2137037971));
					this._infoTooltipCounter.start(((double) (heat.igpromo.InGamePromotionPresenter.PROMOTION_TOOLTIP_SHOW_DURATION) ), default(haxe.lang.Null<double>));
					this.dispatchBlockingAnimationStarted();
				}
				
		}}
		
		
		/// <summary>
		/// Releases the counter and plays the hide animation matching the data's type; the shown
		/// flag is left to the caller.
		/// </summary>
		public virtual void hideInfoTooltip()
		{
			unchecked
			{
				if (((this._data != null && this._data.clickAction != null )) && this._data.clickAction.promotionTooltipActionData != null)
				{
					this.disposeInfoTooltipCounter();
					switch (this._data.clickAction.promotionTooltipActionData.animationType)
					{
						
						case 0:
						{
							this.view.promotion_TooltipBubbleHide();
							break;
						}
						
						
						case 1:
						{
							this.view.promotion_TooltipBannerHide();
							break;
						}
						
						
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// A failed load keeps the info tooltip unavailable.
		/// </summary>
		public virtual void onPromotionTooltipImageLoaded(bool success)
		{
			this._infoTooltipReady = success;
		}
		
		
		/// <summary>
		/// Handles btnPromotionPopup. Popup action 0 also queues the info tooltip for the next idle
		/// event and 1 adds nothing; the reward tooltip is toggled in both cases, and nothing
		/// happens without a click action.
		/// </summary>
		public virtual void onPromotionPopupAction()
		{
			unchecked
			{
				lorvinor.serverpopup.igpromo.data.InGamePromoActionData actionData = this._data.clickAction;
				if (actionData != null)
				{
					switch (actionData.promotionPopupAction)
					{
						
						case 0:
						{
							this._shouldShowTooltip = true;
							break;
						}
						
						
						case 1:
						{
							break;
						}
						
					}
					
					this.switchRewardTooltipState();
				}
				
		}}
		
		
		/// <summary>
		/// Handles btnAction: toggles the info tooltip, then acts on the tooltip type. Type 0 asks
		/// for the payment page, 1 queues the reward tooltip, 2 does nothing and 3 asks to join a
		/// table.
		/// </summary>
		public virtual void onPromotionTooltipAction()
		{
			unchecked
			{
				if (((this._data != null && this._data.clickAction != null )) && this._data.clickAction.promotionTooltipActionData != null)
				{
					this.switchPromotionTooltip();
					int tooltipType = this._data.clickAction.promotionTooltipActionData.type;
					switch (tooltipType)
					{
						
						case 2:
						{
							break;
						}
						
						
						case 3:
						{
							lorvinor.serverpopup.igpromo.data.InGamePromoTooltipActionData tooltipData = this._data.clickAction.promotionTooltipActionData;
							// gameMode is read with "ph" as the fallback; the join request is sent
							// only when minimum buy-in and game mode are both non-empty, while big
							// blind and multiplier are parsed as given.
							string minBuyin = tooltipData.getMetadataValue("tableMinBuyin", null);
							string gameMode = tooltipData.getMetadataValue("tableGameMode", "ph");
							string bigBlind = tooltipData.getMetadataValue("tableBigBlind", null);
							string fastPurchaseMultiplier = tooltipData.getMetadataValue("tableFastPurchaseMultiplier", null);
							if (!(momo.cs._CsString.CsString_Impl_.isNullOrEmpty(minBuyin)) && !(momo.cs._CsString.CsString_Impl_.isNullOrEmpty(gameMode)))
							{
								InGamePromotionJoinTableEventData __temp_varInGamePromotionJoinTableEventData18 = new InGamePromotionJoinTableEventData();
								__temp_varInGamePromotionJoinTableEventData18.minBuyIn = Std.parseFloat(minBuyin);
								__temp_varInGamePromotionJoinTableEventData18.gameMode = gameMode;
								__temp_varInGamePromotionJoinTableEventData18.bigBlind = Std.parseFloat(bigBlind);
								__temp_varInGamePromotionJoinTableEventData18.fastPurchaseMultiplier = Std.parseFloat(fastPurchaseMultiplier);
								this.joinTableInitialized.emit(__temp_varInGamePromotionJoinTableEventData18);
							}
							
							break;
						}
						
						
						case 0:
						{
							this.openPaymentPageInitialized.emit();
							break;
						}
						
						
						case 1:
						{
							// Queued rather than opened, so the reward tooltip waits for the next
							// idle event.
							this._shouldShowReward = true;
							break;
						}
						
						
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Blocks the button, marks the promotion finished, shields it from hide requests, resets
		/// the timer view and plays the collect animation. When the view sends "showTopPanel" the
		/// amount goes to the model.
		/// </summary>
		public virtual void showCollectRewardAnimation()
		{
			unchecked
			{
				this.disableButton();
				this._isPromotionFinished = true;
				this._ignoreHideCommand = true;
				// For a mission promotion this is the mission view, which also serves as the
				// timer.
				this._promotionTimer.showDefaultState();
				this._promotionEventFilter.addOnceEventListener("showTopPanel", new haxe.lang.Closure(this, "onShowTopPanelEvent", 239022607));
				this.view.promotion_CashbackRewardCollect();
		}}
		
		
		/// <summary>
		/// Sends the reward amount for the top panel; without data it logs an error instead.
		/// </summary>
		public virtual void onShowTopPanelEvent()
		{
			unchecked
			{
				if (this._data != null)
				{
					this._featureModel.onShowCollectRewardInTopPanel.emit(this._data.rewardAmount);
					return;
				}
				
				lorvinor.log.PFLog.e("InGamePromotionPresenter.onShowTopPanelEvent: _data is null!", null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onShowTopPanelEvent", "heat.igpromo.InGamePromotionPresenter", "InGamePromotionPresenter.hx"}, new int[]{1981972957}, new double[]{917.0}));
		}}
		
		
		/// <summary>
		/// Replays the configured click through the normal handlers, so it also respects
		/// _isDisplayAllowed. Type 0 toggles the reward tooltip and 1 the info tooltip.
		/// </summary>
		public virtual void performAutoClickAction()
		{
			unchecked
			{
				if (this._data != null && this._data.clickAction != null )
				{
					lorvinor.serverpopup.igpromo.data.InGamePromoActionData actionData = this._data.clickAction;
					switch (actionData.type)
					{
						
						case 0:
						{
							this.onRewardTooltipClicked();
							break;
						}
						
						
						case 1:
						{
							this.onPromotionTooltipClicked();
							break;
						}
						
						
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// A chips reward means a collect step follows; without one the promotion is marked
		/// finished. Hide requests are ignored meanwhile, and the view's "changeImage" event swaps
		/// the displayed logo.
		/// </summary>
		public virtual void showMissionCompletedAnimation()
		{
			unchecked
			{
				this.disableButton();
				// Example: hasChipsReward true gives _hasRewardToCollect true and
				// _isPromotionFinished false, so a later idle event can play the collect
				// animation.
				this._hasRewardToCollect = this._data.missionProgress.get_hasChipsReward();
				this._isPromotionFinished = !(this._hasRewardToCollect);
				this._ignoreHideCommand = true;
				this._promotionEventFilter.addOnceEventListener("changeImage", new haxe.lang.Closure(this, "onChangeImageEvent", 1717042062));
				this.view.promotion_PromotionMissionCompleted();
		}}
		
		
		/// <summary>
		/// Points the completed-mission logo at the displayed logo's URL unless that logo has
		/// already loaded.
		/// </summary>
		public virtual void prepareMissionCompletedLogo()
		{
			if (this._missionCompletedLogoLoaded)
			{
				return;
			}
			
			this.setupMissionCompletedLogoImage(this.getDisplayedLogo().get_url());
		}
		
		
		/// <summary>
		/// Returns the inactive logo for state 0 and the active logo for state 1 or any other
		/// value.
		/// </summary>
		public virtual sydenor.common.ui.controls.WebImageSceneObject getDisplayedLogo()
		{
			unchecked
			{
				switch (this._data.buttonState)
				{
					
					case 0:
					{
						return this._inactiveLogoImage;
					}
					
					
					case 1:
					{
						return this._activeLogoImage;
					}
					
					
					default:
					{
						return this._activeLogoImage;
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Loads the completed-mission image into whichever logo is on display, so the swap happens
		/// in place.
		/// </summary>
		public virtual void onChangeImageEvent()
		{
			this.getDisplayedLogo().set_url(this._data.missionProgress.logoMissionCompletedImageUrl);
		}
		
		
		/// <summary>
		/// Writes a field chosen by name hash: each known hash sets one field with a cast or bool
		/// conversion and returns the value given; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					
					case 1313813093:
					{
						this.view = ((heat.views.lobby.games.SceneView) (global::haxe.lang.Runtime.genericCast<heat.views.lobby.games.SceneView>(((heat.views.lobby.games.SceneView) (value) ))) );
						return value;
					}
					
					
					case 37382856:
					{
						this._promotionMission = ((IPromotionMission) (value) );
						return value;
					}
					
					
					case 2003997505:
					{
						this._promotionTimer = ((IPromotionTimer) (value) );
						return value;
					}
					
					
					case 1489463361:
					{
						this._infoTooltipTouchFilter = ((momo.system.OutsideTouchFilter) (value) );
						return value;
					}
					
					
					case 1016141158:
					{
						this._infoTooltipCounter = ((lorvinor.utils.SimpleCounter) (value) );
						return value;
					}
					
					
					case 1085907131:
					{
						this._infoTooltipShown = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 726448205:
					{
						this._infoTooltipReady = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1804553712:
					{
						this._rewardTooltipTimer = ((lorvinor.utils.SimpleCounter) (value) );
						return value;
					}
					
					
					case 1306403477:
					{
						this._rewardAnimator = ((InGamePromoAmountAnimator) (value) );
						return value;
					}
					
					
					case 285222043:
					{
						this._rewardUpdateFunc = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1468077820:
					{
						this._rewardTooltipShown = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1809167572:
					{
						this._shouldShowTooltip = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1088002494:
					{
						this._shouldAutoPerformClickAction = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1650112702:
					{
						this._shouldShowReward = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 817122734:
					{
						this._shouldShowMissionCompleted = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1052359940:
					{
						this._shouldUpdateButtonState = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1213785196:
					{
						this._isPromotionFinished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 224452069:
					{
						this._hasRewardToCollect = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2114402680:
					{
						this._ignoreHideCommand = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1557975539:
					{
						this._visible = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 179450367:
					{
						this._isAnimationGoing = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1368489405:
					{
						this._isIdle = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 704971758:
					{
						this._promotionEventFilter = ((momo.system.ParamEventFilter) (value) );
						return value;
					}
					
					
					case 1086897903:
					{
						this._isDisplayAllowed = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 574763374:
					{
						this._missionCompletedLogoLoaded = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1670017338:
					{
						this._inactiveLogoLoaded = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1281992085:
					{
						this._activeLogoLoaded = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 891153075:
					{
						this._pospondedData = ((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (value) );
						return value;
					}
					
					
					case 1970565641:
					{
						this._data = ((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (value) );
						return value;
					}
					
					
					case 527183366:
					{
						this._imageCache = ((sydenor.common.ui.controls.IWebImageCache) (value) );
						return value;
					}
					
					
					case 33240901:
					{
						this._infoTooltipImage = ((sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					
					case 2104977975:
					{
						this._tooltipImage = ((sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					
					case 669914642:
					{
						this._missionCompletedLogoImage = ((sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					
					case 212587462:
					{
						this._inactiveLogoImage = ((sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					
					case 1472373707:
					{
						this._activeLogoImage = ((sydenor.common.ui.controls.WebImageSceneObject) (value) );
						return value;
					}
					
					
					case 95346397:
					{
						this._gameFramePulse = ((Evtero.IFramePulse) (value) );
						return value;
					}
					
					
					case 1864403058:
					{
						this._rewardSounds = ((heat.views.lobby.sounds.SoundsClaimRewardPopupView) (value) );
						return value;
					}
					
					
					case 547732067:
					{
						this._sounds = ((heat.views.lobby.sounds.SoundsPromotionView) (value) );
						return value;
					}
					
					
					case 138256370:
					{
						this._featureModel = ((lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel) (value) );
						return value;
					}
					
					
					case 882235312:
					{
						this.joinTableInitialized = ((momo.signals.SignalBase1<object>) (momo.signals.SignalBase1<object>.__hx_cast<object>(((momo.signals.SignalBase1) (value) ))) );
						return value;
					}
					
					
					case 1580931593:
					{
						this.openPaymentPageInitialized = ((momo.signals.SignalBase0) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Reads a member by name hash. Method hashes return a new closure bound to this instance,
		/// field hashes return the stored value, the isReady hash evaluates get_isReady, and
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					
					case 1717042062:
					{
						return new haxe.lang.Closure(this, "onChangeImageEvent", 1717042062);
					}
					
					
					case 530395318:
					{
						return new haxe.lang.Closure(this, "getDisplayedLogo", 530395318);
					}
					
					
					case 872638929:
					{
						return new haxe.lang.Closure(this, "prepareMissionCompletedLogo", 872638929);
					}
					
					
					case 1226769576:
					{
						return new haxe.lang.Closure(this, "showMissionCompletedAnimation", 1226769576);
					}
					
					
					case 1142894414:
					{
						return new haxe.lang.Closure(this, "performAutoClickAction", 1142894414);
					}
					
					
					case 239022607:
					{
						return new haxe.lang.Closure(this, "onShowTopPanelEvent", 239022607);
					}
					
					
					case 163417576:
					{
						return new haxe.lang.Closure(this, "showCollectRewardAnimation", 163417576);
					}
					
					
					case 1974719861:
					{
						return new haxe.lang.Closure(this, "onPromotionTooltipAction", 1974719861);
					}
					
					
					case 930015326:
					{
						return new haxe.lang.Closure(this, "onPromotionPopupAction", 930015326);
					}
					
					
					case 780207009:
					{
						return new haxe.lang.Closure(this, "onPromotionTooltipImageLoaded", 780207009);
					}
					
					
					case 2137037971:
					{
						return new haxe.lang.Closure(this, "hideInfoTooltip", 2137037971);
					}
					
					
					case 1111375928:
					{
						return new haxe.lang.Closure(this, "showInfoTooltip", 1111375928);
					}
					
					
					case 1183198908:
					{
						return new haxe.lang.Closure(this, "onClickOutsidePromotionTooltip", 1183198908);
					}
					
					
					case 427931444:
					{
						return new haxe.lang.Closure(this, "switchPromotionTooltip", 427931444);
					}
					
					
					case 447046664:
					{
						return new haxe.lang.Closure(this, "onPromotionTooltipClicked", 447046664);
					}
					
					
					case 1901551410:
					{
						return new haxe.lang.Closure(this, "hideRewardTooltip", 1901551410);
					}
					
					
					case 1637938711:
					{
						return new haxe.lang.Closure(this, "showRewardTooltip", 1637938711);
					}
					
					
					case 1246879169:
					{
						return new haxe.lang.Closure(this, "showMiniRewardAnimation", 1246879169);
					}
					
					
					case 1443068721:
					{
						return new haxe.lang.Closure(this, "switchRewardTooltipState", 1443068721);
					}
					
					
					case 887938684:
					{
						return new haxe.lang.Closure(this, "onTooltipImageLoaded", 887938684);
					}
					
					
					case 1141822066:
					{
						return new haxe.lang.Closure(this, "onRewardTooltipClicked", 1141822066);
					}
					
					
					case 265899425:
					{
						return new haxe.lang.Closure(this, "showNewRecordRewardAnimation", 265899425);
					}
					
					
					case 353920117:
					{
						return new haxe.lang.Closure(this, "onRewardAmountUpdated", 353920117);
					}
					
					
					case 1362222017:
					{
						return new haxe.lang.Closure(this, "onRewardAmountGrowEvent", 1362222017);
					}
					
					
					case 441041947:
					{
						return new haxe.lang.Closure(this, "showGenericRewardAnimation", 441041947);
					}
					
					
					case 1571701:
					{
						return new haxe.lang.Closure(this, "showRewardUpdate", 1571701);
					}
					
					
					case 1904430827:
					{
						return new haxe.lang.Closure(this, "isFinalMissionCompleted", 1904430827);
					}
					
					
					case 957204737:
					{
						return new haxe.lang.Closure(this, "hidePromotion", 957204737);
					}
					
					
					case 90098022:
					{
						return new haxe.lang.Closure(this, "showPromotion", 90098022);
					}
					
					
					case 2023151367:
					{
						return new haxe.lang.Closure(this, "dispatchBlockingAnimationFinished", 2023151367);
					}
					
					
					case 1928867660:
					{
						return new haxe.lang.Closure(this, "dispatchBlockingAnimationStarted", 1928867660);
					}
					
					
					case 1407675095:
					{
						return new haxe.lang.Closure(this, "onMissionCompletedLogoImageLoaded", 1407675095);
					}
					
					
					case 1103382411:
					{
						return new haxe.lang.Closure(this, "onInactiveLogoImageLoaded", 1103382411);
					}
					
					
					case 429473206:
					{
						return new haxe.lang.Closure(this, "onLogoImageLoaded", 429473206);
					}
					
					
					case 777229603:
					{
						return new haxe.lang.Closure(this, "onVisibilityChanged", 777229603);
					}
					
					
					case 245938062:
					{
						return new haxe.lang.Closure(this, "onPromotionHidden", 245938062);
					}
					
					
					case 1259063953:
					{
						return new haxe.lang.Closure(this, "onPromotionBecameIdle", 1259063953);
					}
					
					
					case 1719015627:
					{
						return new haxe.lang.Closure(this, "forceUpdateButtonState", 1719015627);
					}
					
					
					case 226809528:
					{
						return new haxe.lang.Closure(this, "setupInfoTooltip", 226809528);
					}
					
					
					case 1312567657:
					{
						return new haxe.lang.Closure(this, "setRewardAmount", 1312567657);
					}
					
					
					case 2090478743:
					{
						return new haxe.lang.Closure(this, "setupRewardTooltip", 2090478743);
					}
					
					
					case 1267437519:
					{
						return new haxe.lang.Closure(this, "scheduleRewardUpdate", 1267437519);
					}
					
					
					case 1185268385:
					{
						return new haxe.lang.Closure(this, "setupClickAction", 1185268385);
					}
					
					
					case 598222259:
					{
						return new haxe.lang.Closure(this, "setupLogoImage", 598222259);
					}
					
					
					case 1596972757:
					{
						return new haxe.lang.Closure(this, "setupStaticData", 1596972757);
					}
					
					
					case 166562747:
					{
						return new haxe.lang.Closure(this, "setupNewPromoFlags", 166562747);
					}
					
					
					case 720763486:
					{
						return new haxe.lang.Closure(this, "hasLogoImageChanged", 720763486);
					}
					
					
					case 2065187027:
					{
						return new haxe.lang.Closure(this, "updateData", 2065187027);
					}
					
					
					case 1506758900:
					{
						return new haxe.lang.Closure(this, "onTimerEnded", 1506758900);
					}
					
					
					case 1916328968:
					{
						return new haxe.lang.Closure(this, "setupTimer", 1916328968);
					}
					
					
					case 1854116769:
					{
						return new haxe.lang.Closure(this, "onMissionProgressUpdated", 1854116769);
					}
					
					
					case 1964901086:
					{
						return new haxe.lang.Closure(this, "onMissionCompleted", 1964901086);
					}
					
					
					case 1562982420:
					{
						return new haxe.lang.Closure(this, "setupMissionCompletedLogoImage", 1562982420);
					}
					
					
					case 1289828048:
					{
						return new haxe.lang.Closure(this, "createTimerAndMissionViews", 1289828048);
					}
					
					
					case 610047267:
					{
						return new haxe.lang.Closure(this, "resetTimerAndMissionViews", 610047267);
					}
					
					
					case 2022474434:
					{
						return new haxe.lang.Closure(this, "onPromoFinished", 2022474434);
					}
					
					
					case 969878763:
					{
						return new haxe.lang.Closure(this, "onPromoUpdated", 969878763);
					}
					
					
					case 1004658136:
					{
						return new haxe.lang.Closure(this, "onNewPromoData", 1004658136);
					}
					
					
					case 23105541:
					{
						return new haxe.lang.Closure(this, "onPromoProgressShowSoundEvent", 23105541);
					}
					
					
					case 1753293294:
					{
						return new haxe.lang.Closure(this, "subscribeForProgressAppearingSound", 1753293294);
					}
					
					
					case 1117072849:
					{
						return new haxe.lang.Closure(this, "onPromotionViewEvent", 1117072849);
					}
					
					
					case 956943133:
					{
						return new haxe.lang.Closure(this, "resetPromotionState", 956943133);
					}
					
					
					case 74369237:
					{
						return new haxe.lang.Closure(this, "enableButton", 74369237);
					}
					
					
					case 1324719610:
					{
						return new haxe.lang.Closure(this, "disableButton", 1324719610);
					}
					
					
					case 1181632877:
					{
						return new haxe.lang.Closure(this, "disposeMission", 1181632877);
					}
					
					
					case 897912486:
					{
						return new haxe.lang.Closure(this, "disposeTimer", 897912486);
					}
					
					
					case 1002752454:
					{
						return new haxe.lang.Closure(this, "disposeInfoTooltipCounter", 1002752454);
					}
					
					
					case 1791165008:
					{
						return new haxe.lang.Closure(this, "disposeRewardTooltipTimer", 1791165008);
					}
					
					
					case 1866999541:
					{
						return new haxe.lang.Closure(this, "disposeRewardAnimator", 1866999541);
					}
					
					
					case 1107282736:
					{
						return new haxe.lang.Closure(this, "unsubscribeClickEvents", 1107282736);
					}
					
					
					case 144550015:
					{
						return new haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 807316085:
					{
						return new haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 189090451:
					{
						return new haxe.lang.Closure(this, "initWithModel", 189090451);
					}
					
					
					case 1169282747:
					{
						return new haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 154838064:
					{
						return new haxe.lang.Closure(this, "get_isReady", 154838064);
					}
					
					
					case 1313813093:
					{
						return ((object) (this.view) );
					}
					
					
					case 37382856:
					{
						return this._promotionMission;
					}
					
					
					case 2003997505:
					{
						return this._promotionTimer;
					}
					
					
					case 1489463361:
					{
						return this._infoTooltipTouchFilter;
					}
					
					
					case 1016141158:
					{
						return this._infoTooltipCounter;
					}
					
					
					case 1085907131:
					{
						return this._infoTooltipShown;
					}
					
					
					case 726448205:
					{
						return this._infoTooltipReady;
					}
					
					
					case 1804553712:
					{
						return this._rewardTooltipTimer;
					}
					
					
					case 1306403477:
					{
						return this._rewardAnimator;
					}
					
					
					case 285222043:
					{
						return this._rewardUpdateFunc;
					}
					
					
					case 1468077820:
					{
						return this._rewardTooltipShown;
					}
					
					
					case 1809167572:
					{
						return this._shouldShowTooltip;
					}
					
					
					case 1088002494:
					{
						return this._shouldAutoPerformClickAction;
					}
					
					
					case 1650112702:
					{
						return this._shouldShowReward;
					}
					
					
					case 817122734:
					{
						return this._shouldShowMissionCompleted;
					}
					
					
					case 1052359940:
					{
						return this._shouldUpdateButtonState;
					}
					
					
					case 1213785196:
					{
						return this._isPromotionFinished;
					}
					
					
					case 224452069:
					{
						return this._hasRewardToCollect;
					}
					
					
					case 2114402680:
					{
						return this._ignoreHideCommand;
					}
					
					
					case 1557975539:
					{
						return this._visible;
					}
					
					
					case 179450367:
					{
						return this._isAnimationGoing;
					}
					
					
					case 1368489405:
					{
						return this._isIdle;
					}
					
					
					case 704971758:
					{
						return this._promotionEventFilter;
					}
					
					
					case 1086897903:
					{
						return this._isDisplayAllowed;
					}
					
					
					case 574763374:
					{
						return this._missionCompletedLogoLoaded;
					}
					
					
					case 1670017338:
					{
						return this._inactiveLogoLoaded;
					}
					
					
					case 1281992085:
					{
						return this._activeLogoLoaded;
					}
					
					
					// isReady has no backing field and is computed on each read.
					case 54543385:
					{
						return this.get_isReady();
					}
					
					
					case 891153075:
					{
						return this._pospondedData;
					}
					
					
					case 1970565641:
					{
						return this._data;
					}
					
					
					case 527183366:
					{
						return this._imageCache;
					}
					
					
					case 33240901:
					{
						return this._infoTooltipImage;
					}
					
					
					case 2104977975:
					{
						return this._tooltipImage;
					}
					
					
					case 669914642:
					{
						return this._missionCompletedLogoImage;
					}
					
					
					case 212587462:
					{
						return this._inactiveLogoImage;
					}
					
					
					case 1472373707:
					{
						return this._activeLogoImage;
					}
					
					
					case 95346397:
					{
						return this._gameFramePulse;
					}
					
					
					case 1864403058:
					{
						return this._rewardSounds;
					}
					
					
					case 547732067:
					{
						return this._sounds;
					}
					
					
					case 138256370:
					{
						return this._featureModel;
					}
					
					
					case 882235312:
					{
						return this.joinTableInitialized;
					}
					
					
					case 1580931593:
					{
						return this.openPaymentPageInitialized;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
		}}
		
		
		/// <summary>
		/// Calls a method chosen by name hash, converting each dynargs entry to the declared
		/// parameter type. Methods with a result return it directly; void methods break out and
		/// return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					
					case 1717042062:
					{
						this.onChangeImageEvent();
						break;
					}
					
					
					case 530395318:
					{
						return this.getDisplayedLogo();
					}
					
					
					case 872638929:
					{
						this.prepareMissionCompletedLogo();
						break;
					}
					
					
					case 1226769576:
					{
						this.showMissionCompletedAnimation();
						break;
					}
					
					
					case 1142894414:
					{
						this.performAutoClickAction();
						break;
					}
					
					
					case 239022607:
					{
						this.onShowTopPanelEvent();
						break;
					}
					
					
					case 163417576:
					{
						this.showCollectRewardAnimation();
						break;
					}
					
					
					case 1974719861:
					{
						this.onPromotionTooltipAction();
						break;
					}
					
					
					case 930015326:
					{
						this.onPromotionPopupAction();
						break;
					}
					
					
					case 780207009:
					{
						this.onPromotionTooltipImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 2137037971:
					{
						this.hideInfoTooltip();
						break;
					}
					
					
					case 1111375928:
					{
						this.showInfoTooltip();
						break;
					}
					
					
					case 1183198908:
					{
						this.onClickOutsidePromotionTooltip();
						break;
					}
					
					
					case 427931444:
					{
						this.switchPromotionTooltip();
						break;
					}
					
					
					case 447046664:
					{
						this.onPromotionTooltipClicked();
						break;
					}
					
					
					case 1901551410:
					{
						this.hideRewardTooltip();
						break;
					}
					
					
					case 1637938711:
					{
						this.showRewardTooltip();
						break;
					}
					
					
					case 1246879169:
					{
						this.showMiniRewardAnimation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1443068721:
					{
						this.switchRewardTooltipState();
						break;
					}
					
					
					case 887938684:
					{
						this.onTooltipImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 1141822066:
					{
						this.onRewardTooltipClicked();
						break;
					}
					
					
					case 265899425:
					{
						this.showNewRecordRewardAnimation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 353920117:
					{
						this.onRewardAmountUpdated(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 1362222017:
					{
						this.onRewardAmountGrowEvent();
						break;
					}
					
					
					case 441041947:
					{
						this.showGenericRewardAnimation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1571701:
					{
						this.showRewardUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
						break;
					}
					
					
					case 1904430827:
					{
						return this.isFinalMissionCompleted();
					}
					
					
					case 957204737:
					{
						this.hidePromotion();
						break;
					}
					
					
					case 90098022:
					{
						this.showPromotion();
						break;
					}
					
					
					case 2023151367:
					{
						this.dispatchBlockingAnimationFinished();
						break;
					}
					
					
					case 1928867660:
					{
						this.dispatchBlockingAnimationStarted();
						break;
					}
					
					
					case 1407675095:
					{
						this.onMissionCompletedLogoImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 1103382411:
					{
						this.onInactiveLogoImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 429473206:
					{
						this.onLogoImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 777229603:
					{
						this.onVisibilityChanged(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 245938062:
					{
						this.onPromotionHidden();
						break;
					}
					
					
					case 1259063953:
					{
						this.onPromotionBecameIdle();
						break;
					}
					
					
					case 1719015627:
					{
						this.forceUpdateButtonState(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 226809528:
					{
						this.setupInfoTooltip(((lorvinor.serverpopup.igpromo.data.InGamePromoActionData) (dynargs[0]) ));
						break;
					}
					
					
					case 1312567657:
					{
						this.setRewardAmount(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 2090478743:
					{
						this.setupRewardTooltip(global::haxe.lang.Runtime.toString(dynargs[0]), ((Evtero.Color) (dynargs[1]) ), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 1267437519:
					{
						this.scheduleRewardUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 1185268385:
					{
						this.setupClickAction(((lorvinor.serverpopup.igpromo.data.InGamePromoActionData) (dynargs[0]) ));
						break;
					}
					
					
					case 598222259:
					{
						this.setupLogoImage(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1596972757:
					{
						this.setupStaticData(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 166562747:
					{
						this.setupNewPromoFlags(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 720763486:
					{
						return this.hasLogoImageChanged(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					
					case 2065187027:
					{
						this.updateData(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 1506758900:
					{
						this.onTimerEnded();
						break;
					}
					
					
					case 1916328968:
					{
						this.setupTimer(((lorvinor.serverpopup.igpromo.data.InGamePromoTimerData) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
						break;
					}
					
					
					case 1854116769:
					{
						this.onMissionProgressUpdated();
						break;
					}
					
					
					case 1964901086:
					{
						this.onMissionCompleted();
						break;
					}
					
					
					case 1562982420:
					{
						this.setupMissionCompletedLogoImage(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1289828048:
					{
						this.createTimerAndMissionViews(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 610047267:
					{
						this.resetTimerAndMissionViews(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 2022474434:
					{
						this.onPromoFinished();
						break;
					}
					
					
					case 969878763:
					{
						this.onPromoUpdated(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 1004658136:
					{
						this.onNewPromoData(((lorvinor.serverpopup.igpromo.data.InGamePromotionData) (dynargs[0]) ));
						break;
					}
					
					
					case 23105541:
					{
						this.onPromoProgressShowSoundEvent();
						break;
					}
					
					
					case 1753293294:
					{
						this.subscribeForProgressAppearingSound();
						break;
					}
					
					
					case 1117072849:
					{
						this.onPromotionViewEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 956943133:
					{
						this.resetPromotionState();
						break;
					}
					
					
					case 74369237:
					{
						this.enableButton();
						break;
					}
					
					
					case 1324719610:
					{
						this.disableButton();
						break;
					}
					
					
					case 1181632877:
					{
						this.disposeMission();
						break;
					}
					
					
					case 897912486:
					{
						this.disposeTimer();
						break;
					}
					
					
					case 1002752454:
					{
						this.disposeInfoTooltipCounter();
						break;
					}
					
					
					case 1791165008:
					{
						this.disposeRewardTooltipTimer();
						break;
					}
					
					
					case 1866999541:
					{
						this.disposeRewardAnimator();
						break;
					}
					
					
					case 1107282736:
					{
						this.unsubscribeClickEvents();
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
					
					
					case 189090451:
					{
						this.initWithModel(((lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel) (dynargs[0]) ));
						break;
					}
					
					
					case 1169282747:
					{
						this.initWithView(((heat.views.lobby.games.SceneView) (dynargs[0]) ));
						break;
					}
					
					
					case 154838064:
					{
						return this.get_isReady();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached by every void method case.
				return default(object);
		}}
		
		
		/// <summary>
		/// Lists this class's field names, including the computed isReady, before adding the base
		/// class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("view");
				baseArr.push("_promotionMission");
				baseArr.push("_promotionTimer");
				baseArr.push("_infoTooltipTouchFilter");
				baseArr.push("_infoTooltipCounter");
				baseArr.push("_infoTooltipShown");
				baseArr.push("_infoTooltipReady");
				baseArr.push("_rewardTooltipTimer");
				baseArr.push("_rewardAnimator");
				baseArr.push("_rewardUpdateFunc");
				baseArr.push("_rewardTooltipShown");
				baseArr.push("_shouldShowTooltip");
				baseArr.push("_shouldAutoPerformClickAction");
				baseArr.push("_shouldShowReward");
				baseArr.push("_shouldShowMissionCompleted");
				baseArr.push("_shouldUpdateButtonState");
				baseArr.push("_isPromotionFinished");
				baseArr.push("_hasRewardToCollect");
				baseArr.push("_ignoreHideCommand");
				baseArr.push("_visible");
				baseArr.push("_isAnimationGoing");
				baseArr.push("_isIdle");
				baseArr.push("_promotionEventFilter");
				baseArr.push("_isDisplayAllowed");
				baseArr.push("_missionCompletedLogoLoaded");
				baseArr.push("_inactiveLogoLoaded");
				baseArr.push("_activeLogoLoaded");
				baseArr.push("isReady");
				baseArr.push("_pospondedData");
				baseArr.push("_data");
				baseArr.push("_imageCache");
				baseArr.push("_infoTooltipImage");
				baseArr.push("_tooltipImage");
				baseArr.push("_missionCompletedLogoImage");
				baseArr.push("_inactiveLogoImage");
				baseArr.push("_activeLogoImage");
				baseArr.push("_gameFramePulse");
				baseArr.push("_rewardSounds");
				baseArr.push("_sounds");
				baseArr.push("_featureModel");
				baseArr.push("joinTableInitialized");
				baseArr.push("openPaymentPageInitialized");
				base.__hx_getFields(baseArr);
		}}
		
		
	}
}
