/*
 * Drives the gifts tab of the social center popup. It fills a GiftsListView with friends and
 * bonuses, runs per-item and bulk collect or send animations, and keeps the collect/send button
 * and the "collected/limit" counter up to date. Two event filters carry timeline events from the
 * view. The base filter raises view-ready, popup-closed and collect-finished. The burn filter
 * raises top-panel and sound cues. Outward, the class emits signals: collectSendButtonClicked,
 * singleAnimationFinished and showTopPanelOccured. The intended order is constructor, then
 * initWithView, then set_socialSounds and setupData, then the animation calls, and Dispose last.
 */
using System;
using lorvinor.events;
using lorvinor.models.social.gifts;
using lorvinor.presenters;
using lorvinor.socialcenter;
using lorvinor.sound;
using lorvinor.text.generated;
using heat.bonus.serverintegration.data;
using hxasync;
using hxasync.cancellation;
using heat.rings.collectringspoints;
using heat.rings.collectringspoints.ringstooltipcontainer;
using heat.socialcenter.popup.presenters;
using heat.socialcenter.sounds;
using heat.views.ext.social;
using Evtero;
using Evtero.Events.Filters;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Text;
using momo.signals;
using momo.system;
using momo.widgets;
using sydenor.common.ui;
using sydenor.common.ui.controls;
using _Signal0 = momo.signals._Signal0;
using _Signal1 = momo.signals._Signal1;
namespace heat.socialcenter.popup.gifts.presenters {
	/// <summary>
	/// Presenter for the gifts tab. Most members read typedView or _list, so they need initWithView
	/// to have run first.
	/// </summary>
	public class SocialCenterGiftsPresenter : BaseSocialCenterTabPresenter<object> {
		/// <summary>
		/// Constructor that skips all setup. Every field stays at its default, the signals and
		/// _burnParamEventFilter included, until something assigns them.
		/// </summary>
		public SocialCenterGiftsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Normal constructor. It sends all work to the static initializer below so that the same
		/// setup can also be run on an instance that already exists.
		/// </summary>
		public SocialCenterGiftsPresenter(Game game, SoundController soundController, PresenterFactory presenterFactory, IEventDispatcher eventDispatcher, SocialDataProvider socialDataProvider, CollectRingsPointsAnimation collectRingPointsAnimation) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter.__hx_ctor_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsPresenter(this, game, soundController, presenterFactory, eventDispatcher, socialDataProvider, collectRingPointsAnimation);
			}
		}
		
		
		/// <summary>
		/// Runs the base setup, stores the dependencies and builds the signals and the burn event
		/// filter. The burn filter gets its listeners here, but it only receives events once
		/// initWithView attaches it to the burn node.
		/// </summary>
		public static void __hx_ctor_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsPresenter(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter __hx_this, Game game, SoundController soundController, PresenterFactory presenterFactory, IEventDispatcher eventDispatcher, SocialDataProvider socialDataProvider, CollectRingsPointsAnimation collectRingPointsAnimation) {
			// Set before the base initializer runs, so the flag reads false even while the base is
			// still setting up.
			__hx_this._sendButtonDisabled = false;
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(((global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>) (global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_cast<object>(__hx_this)) ), soundController);
			__hx_this._game = game;
			__hx_this._presenterFactory = presenterFactory;
			__hx_this._eventDispatcher = eventDispatcher;
			__hx_this._socialDataProvider = socialDataProvider;
			__hx_this._collectRingPointsAnimation = collectRingPointsAnimation;
			// Internal signal. showCollectAnimation and the bonus animations hand it to the list,
			// and onCollectFinished emits it when the view's collectedFinished event arrives.
			__hx_this._collectAnimationFinished = _Signal0.Signal0_Impl_._new();
			__hx_this._burnParamEventFilter = new ParamEventFilter();
			// These three listeners turn timeline events on the burn node into the top-panel
			// signal and two sounds. They stay registered until Dispose removes them.
			__hx_this._burnParamEventFilter.addEventListener("showTopPanel", new global::haxe.lang.Closure(__hx_this, "onShowTopPanel", 1621048843));
			__hx_this._burnParamEventFilter.addEventListener("amountBurns", new global::haxe.lang.Closure(__hx_this, "playBurnIntoChipsSound", 933127851));
			__hx_this._burnParamEventFilter.addEventListener("bonusAdded", new global::haxe.lang.Closure(__hx_this, "playAddedToBalanceSound", 402678650));
			// Emitted by onCollectSendButton with the subset of _friends that passes the
			// checked-friend filter.
			__hx_this.collectSendButtonClicked = _Signal1.Signal1_Impl_._new<object>();
			__hx_this.singleAnimationFinished = _Signal0.Signal0_Impl_._new();
			__hx_this.showTopPanelOccured = _Signal0.Signal0_Impl_._new();
		}
		
		
		/// <summary>
		/// Builds the list inside the itemsList node, starts the popup's static state and wires
		/// view events, buttons, data-provider signals and the burn filter. The base call runs
		/// before any typedView access. The counter text is filled once here and refreshed later
		/// through the provider signals.
		/// </summary>
		public override void initWithView(UIControl rootView) {
			unchecked {
				base.initWithView(rootView);
				// The list is sized from the bounding size of itemsList at this moment. Later
				// changes to that node's size do not reach the list through this call.
				this._list = new GiftsListView(this._game, this._presenterFactory, ((AbstractNode) (((SceneGiftsView) (this.typedView) ).itemsList) ).BoundingRect.Size, this._eventDispatcher);
				((SceneGiftsView) (this.typedView) ).itemsList.AddChild(((AbstractNode) (this._list) ));
				((SceneGiftsView) (this.typedView) ).popup_PopupStatic();
				// Scroll updates from the list drive the progress bar through onScrollChanged. The
				// bar stays unchanged until setProgress supplies one.
				this._list.onScrollChanged = new global::haxe.lang.Closure(this, "onScrollChanged", 1184379848);
				// startStrings and popup_closed fire their handlers at most once.
				// collectedFinished is registered with addEventListener, so it fires on every
				// collect animation.
				this._paramEventFilter.addOnceEventListener("startStrings", new global::haxe.lang.Closure(this, "onStartStrings", 344904191));
				this._paramEventFilter.addOnceEventListener("popup_closed", new global::haxe.lang.Closure(this, "onPopupClosed", 108604953));
				this._paramEventFilter.addEventListener("collectedFinished", new global::haxe.lang.Closure(this, "onCollectFinished", 672362717));
				// Slot order is not numeric. Index 0 plays Burn0, 1 plays Burn3, 2 plays Burn1, 3
				// plays Burn4, 4 plays Burn2 and 5 plays Burn5, so showBurnAnimation(1) runs
				// burn_Burn3.
				this._burnAnimations = new Array<object>(new object[]{new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn0", 630006193), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn3", 630006196), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn1", 630006194), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn4", 630006197), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn2", 630006195), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_Burn5", 630006198)});
				// Three bonus burn slots in numeric order. showSystemRewardBurnAnimation accepts
				// only indices 0 to 2.
				this._systemRewardAnimations = new Array<object>(new object[]{new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_BurnBonus0", 207332272), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_BurnBonus1", 207332273), new global::haxe.lang.Closure(((SceneGiftsView) (this.typedView) ), "burn_BurnBonus2", 207332274)});
				((AbstractButtonNode) (((SceneGiftsView) (this.typedView) ).btnSend) ).Clicked += new global::System.Action(this.onCollectSendButton);
				// Both provider signals only refresh the "collected/limit" text. Dispose removes
				// these subscriptions.
				this._socialDataProvider.giftsLimitDataChanged.add(new global::haxe.lang.Closure(this, "onGiftLimitInfoChanged", 1925396858));
				this._socialDataProvider.giftsCollected.add(new global::haxe.lang.Closure(this, "onGiftsCollected", 426790661));
				((ContainerNode) (((SceneGiftsView) (this.typedView) ).burn) ).EventFilters.Add(((AbstractEventFilter) (this._burnParamEventFilter) ));
				// Fills the counter right away rather than waiting for the first provider signal.
				this.updateGiftLimitInfo();
				// Header and bottom buttons lose hover. getSoundsIgnoredButtons also reports these
				// same two buttons.
				WidgetNodeExtensions.disableHover(((SceneGiftsView) (this.typedView) ).btnBottom);
				WidgetNodeExtensions.disableHover(((SceneGiftsView) (this.typedView) ).btnHeader);
			}
		}
		
		
		/// <summary>
		/// Returns the header and bottom buttons so that the base class can leave them out of its
		/// button sounds.
		/// </summary>
		public override Array<object> getSoundsIgnoredButtons() {
			unchecked {
				return new Array<object>(new object[]{((SceneGiftsView) (this.typedView) ).btnHeader, ((SceneGiftsView) (this.typedView) ).btnBottom});
			}
		}
		
		
		/// <summary>
		/// Stores the sound presenter and passes it down to the list, so _list must already exist.
		/// The sound handlers for the burn events use this value.
		/// </summary>
		public virtual SocialCenterPopupSoundPresenter set_socialSounds(SocialCenterPopupSoundPresenter socialSounds) {
			unchecked {
				this.socialSounds = socialSounds;
				this._list.socialSounds = socialSounds;
				return this.socialSounds;
			}
		}
		
		
		/// <summary>
		/// Undoes the wiring made in initWithView and in the constructor: the scroll callback, the
		/// send button handler, the provider subscriptions, the three burn listeners and the burn
		/// filter on the burn node. The base Dispose runs first.
		/// </summary>
		public override void Dispose() {
			unchecked {
				base.Dispose();
				this._list.onScrollChanged = null;
				((AbstractButtonNode) (((SceneGiftsView) (this.typedView) ).btnSend) ).Clicked -= new global::System.Action(this.onCollectSendButton);
				this._socialDataProvider.giftsLimitDataChanged.remove(new global::haxe.lang.Closure(this, "onGiftLimitInfoChanged", 1925396858));
				this._socialDataProvider.giftsCollected.remove(new global::haxe.lang.Closure(this, "onGiftsCollected", 426790661));
				this._burnParamEventFilter.removeEventListener("showTopPanel", new global::haxe.lang.Closure(this, "onShowTopPanel", 1621048843));
				this._burnParamEventFilter.removeEventListener("amountBurns", new global::haxe.lang.Closure(this, "playBurnIntoChipsSound", 933127851));
				this._burnParamEventFilter.removeEventListener("bonusAdded", new global::haxe.lang.Closure(this, "playAddedToBalanceSound", 402678650));
				((ContainerNode) (((SceneGiftsView) (this.typedView) ).burn) ).EventFilters.Remove(((AbstractEventFilter) (this._burnParamEventFilter) ));
			}
		}
		
		
		/// <summary>
		/// Container that the base presenter uses as the target for its own event filter, here the
		/// popup node.
		/// </summary>
		public override ContainerNode getEventFilterTarget() {
			unchecked {
				return ((SceneGiftsView) (this.typedView) ).popup;
			}
		}
		
		
		/// <summary>
		/// Stores the friend list for later filtering in onCollectSendButton, fills the list view
		/// and sets the button label and state. Call it before the send button can be clicked,
		/// because onCollectSendButton filters _friends.
		/// </summary>
		public virtual void setupData(Array<object> friends, Array<object> bonuses, IWebImageCache systemRewardCache, CollectSendButtonState collectSendButtonState) {
			unchecked {
				this._friends = friends;
				this._list.setData(friends, bonuses, systemRewardCache);
				this.updateCollectSendButtonState(collectSendButtonState);
			}
		}
		
		
		/// <summary>
		/// Sets the label from the state index. Only index 1 carries a parameter, a disabled flag
		/// in params[0]. For example, index 1 with params [true] disables the button, shows the Dis
		/// visual and records true in _sendButtonDisabled. Any other index re-enables the button
		/// with the Up visual and records false.
		/// </summary>
		public virtual void updateCollectSendButtonState(CollectSendButtonState collectSendButtonState) {
			unchecked {
				((FormattedTextLine) (((SceneGiftsView) (this.typedView) ).txt.FormattedTextLine) ).Text = this.getAllButtonLabel(collectSendButtonState);
				if (((int) (collectSendButtonState.index) ) == 1) {
					// Converted through the runtime to a bool, so the stored parameter does not
					// have to be a C# bool already.
					bool disabled = global::haxe.lang.Runtime.toBool(((object[]) (collectSendButtonState.@params) )[0]);
					ButtonNode __temp_btnSend267 = ((SceneGiftsView) (this.typedView) ).btnSend;
					// The assignment stores the flag and also yields it, so the field and the
					// button's Disabled property always receive the same value.
					bool __temp_disabled271 = ( this._sendButtonDisabled = disabled );
					((WidgetNode) (__temp_btnSend267) ).Disabled = __temp_disabled271;
					if (disabled) {
						((SceneGiftsView) (this.typedView) ).btnSend_Dis();
					}
					else {
						((SceneGiftsView) (this.typedView) ).btnSend_Up();
					}
				}
				else {
					ButtonNode __temp_btnSend268 = ((SceneGiftsView) (this.typedView) ).btnSend;
					// Every state other than 1 forces the button on and clears the recorded flag.
					bool __temp_disabled272 = ( this._sendButtonDisabled = false );
					((WidgetNode) (__temp_btnSend268) ).Disabled = __temp_disabled272;
					((SceneGiftsView) (this.typedView) ).btnSend_Up();
				}
			}
		}
		
		
		/// <summary>
		/// Disables the send button and shows its Dis visual. It does not change
		/// _sendButtonDisabled.
		/// </summary>
		public virtual void disableCollectSendButton() {
			unchecked {
				ButtonNode __temp_btnSend269 = ((SceneGiftsView) (this.typedView) ).btnSend;
				((WidgetNode) (__temp_btnSend269) ).Disabled = true;
				((SceneGiftsView) (this.typedView) ).btnSend_Dis();
			}
		}
		
		
		/// <summary>
		/// Starts the list's appear animation. The list must already hold data from setupData.
		/// </summary>
		public virtual void show() {
			unchecked {
				this._list.showAppearAnimation();
			}
		}
		
		
		/// <summary>
		/// Runs the list's collect animation for one friend. disableUI is its start callback and
		/// onSingleAnimationFinished its end callback. The burn effect for the friend's slot plays
		/// at the same time. Slots outside 0 to 5 play no burn.
		/// </summary>
		public virtual void showCollectAnimation(FriendWithGiftModel model, double collectedAmout) {
			unchecked {
				this._list.showCollectAnimation(model, collectedAmout, new global::haxe.lang.Closure(this, "disableUI", 129302076), new global::haxe.lang.Closure(this, "onSingleAnimationFinished", 1245457807), this._collectAnimationFinished);
				this.showBurnAnimation(this._list.getItemIndex(model));
			}
		}
		
		
		/// <summary>
		/// Same flow for a system reward. The burn slot comes from the bonus's position in the list
		/// and is limited to indices 0 to 2. The returned item presenter is not used here.
		/// </summary>
		public virtual void showCollectSystemRewardAnimation(BonusData model) {
			unchecked {
				SocialCenterBonusItemPresenter collectedBonusPresenter = this._list.showCollectBonusAnimation(model, new global::haxe.lang.Closure(this, "disableUI", 129302076), new global::haxe.lang.Closure(this, "onSingleAnimationFinished", 1245457807), this._collectAnimationFinished);
				this.showSystemRewardBurnAnimation(this._list.getBonusIndex(model));
			}
		}
		
		
		/// <summary>
		/// Starts the bonus collect animation in the list, then hands that item's presenter to the
		/// rings-points animation. The rings tooltip is placed on the given canvas, and the
		/// returned task ends after a continuation that holds a reference to this presenter.
		/// </summary>
		public virtual Task<Unit> showRingBonusCollectAnimation(BonusData model, CollectRingPointsResult collecRingPointsResult, CancellationToken cancellationToken, global::haxe.lang.Function ringAchivedCallback, ContainerNode canvas) {
			unchecked {
				global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter _gthis = this;
				SocialCenterBonusItemPresenter collectedBonusPresenter = this._list.showCollectBonusAnimation(model, new global::haxe.lang.Closure(this, "disableUI", 129302076), new global::haxe.lang.Closure(this, "onSingleAnimationFinished", 1245457807), this._collectAnimationFinished);
				// The tooltip anchor is the position of ringPopupContainer converted to world
				// space through the gifts view's CalculateLocalToWorld. This assumes the position
				// is local to the view.
				PutRingsTooltipAtTopCanvas ringsTooltipContainer = new PutRingsTooltipAtTopCanvas(canvas, ((AbstractNode) (((SceneGiftsView) (this.typedView) )) ).CalculateLocalToWorld(((AbstractNode) (((SceneGiftsView) (this.typedView) ).ringPopupContainer) ).TransformModel.Position));
				SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun clickOutsideTooltip;
				// The click-outside handler has no state, so one instance is created on first use,
				// stored in a static field and reused on later calls.
				if (SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun.__hx_current == null) {
					clickOutsideTooltip = new SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun();
					SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun.__hx_current = clickOutsideTooltip;
				}
				else {
					clickOutsideTooltip = SocialCenterGiftsPresenter_showRingBonusCollectAnimation_184__Fun.__hx_current;
				}
				// The parameters fix the crown completion to ShowCrownShine and the flying crown
				// type to Social. The caller's ringAchivedCallback is passed through unchanged.
				CollectRingsPointsAnimationParams collectRinghPointsParams = new CollectRingsPointsAnimationParams(((IRingsTooltipContainerStrategy) (ringsTooltipContainer) ), ((global::haxe.lang.Function) (clickOutsideTooltip) ), CrownTransferCompletedAnimation.ShowCrownShine, FlyingCrownType.Social, ringAchivedCallback);
				return this._collectRingPointsAnimation.showCollectAnimation(collecRingPointsResult, collectedBonusPresenter, collectRinghPointsParams, cancellationToken).continueWithTask<Unit>(new SocialCenterGiftsPresenter_showRingBonusCollectAnimation_190__Fun(_gthis), null, null);
			}
		}
		
		
		/// <summary>
		/// Per-friend send animation. It blocks input on start and restores it, then emits
		/// singleAnimationFinished, at the end. The send animation does not get the
		/// collect-finished signal.
		/// </summary>
		public virtual void showSendAnimation(FriendWithGiftModel model) {
			unchecked {
				this._list.showSendAnimation(model, new global::haxe.lang.Closure(this, "disableUI", 129302076), new global::haxe.lang.Closure(this, "onSingleAnimationFinished", 1245457807));
			}
		}
		
		
		/// <summary>
		/// First half of collect-all. It only blocks input, and the UI stays blocked until
		/// continueCollectAllAnimation passes enableUI.
		/// </summary>
		public virtual void showCollectAllAnimation() {
			unchecked {
				this._list.showCollectAllAnimation(new global::haxe.lang.Closure(this, "disableUI", 129302076));
			}
		}
		
		
		/// <summary>
		/// Second half of collect-all. It hands enableUI to the list so that input returns when the
		/// list calls it.
		/// </summary>
		public virtual void continueCollectAllAnimation() {
			unchecked {
				this._list.continueCollectAllAnimation(new global::haxe.lang.Closure(this, "enableUI", 1823661975));
			}
		}
		
		
		/// <summary>
		/// First half of send-all. Input is blocked, and the caller's callback is passed to the
		/// list as its finish handler.
		/// </summary>
		public virtual void showSendAllAnimation(global::haxe.lang.Function animationFinishedCallback) {
			unchecked {
				this._list.showSendAllAnimation(new global::haxe.lang.Closure(this, "disableUI", 129302076), animationFinishedCallback);
			}
		}
		
		
		/// <summary>
		/// Second half of send-all. As with collect-all, input returns only through the enableUI
		/// callback handed over here.
		/// </summary>
		public virtual void continueSendAllAnimation() {
			unchecked {
				this._list.continueSendAllAnimation(new global::haxe.lang.Closure(this, "enableUI", 1823661975));
			}
		}
		
		
		/// <summary>
		/// Stores the bar that onScrollChanged drives. Passing null stops the scroll updates.
		/// </summary>
		public virtual void setProgress(ProgressBarNode progressBarNode) {
			unchecked {
				this._progressBar = progressBarNode;
			}
		}
		
		
		/// <summary>
		/// End callback shared by the single collect, bonus and send animations. It unblocks input
		/// before it emits, so listeners already see an enabled UI.
		/// </summary>
		public virtual void onSingleAnimationFinished() {
			unchecked {
				this.enableUI();
				this.singleAnimationFinished.emit();
			}
		}
		
		
		/// <summary>
		/// Maps the scroll offset to the bar value as offset divided by (content height minus
		/// visible list height). For example, height 1000, a visible height of 400 and offset 300
		/// give 300 / 600 = 0.5. Nothing happens without a progress bar.
		/// </summary>
		public virtual void onScrollChanged(int height, double offset) {
			unchecked {
				if (this._progressBar != null) {
					Size size = ((AbstractNode) (((SceneGiftsView) (this.typedView) ).itemsList) ).BoundingRect.Size;
					// The visible height is read again on each call, and the difference is cast to
					// int before the division.
					int height1 = ((int) (height - size.Height) );
					this._progressBar.Numeric.Value = ((float) (offset / ((double) (height1) )) );
				}
			}
		}
		
		
		public override global::System.Type getViewType() {
			unchecked {
				return typeof(SceneGiftsView);
			}
		}
		
		
		/// <summary>
		/// Hides the view by playing the popup's hide state rather than removing the view.
		/// </summary>
		public override void closeView() {
			unchecked {
				((SceneGiftsView) (this.typedView) ).popup_PopupHide();
			}
		}
		
		
		/// <summary>
		/// Runs once on the view's startStrings event and reports through the base viewReady signal
		/// that the view is ready.
		/// </summary>
		public virtual void onStartStrings() {
			unchecked {
				this.get_viewReady().emit();
			}
		}
		
		
		/// <summary>
		/// Relays each collectedFinished event from the view to the signal that the list animations
		/// were given.
		/// </summary>
		public virtual void onCollectFinished() {
			unchecked {
				this._collectAnimationFinished.emit();
			}
		}
		
		
		/// <summary>
		/// Blocks input on the whole root view. It is the start callback for every list animation.
		/// </summary>
		public virtual void disableUI() {
			unchecked {
				((AbstractNode) (this.view) ).BlockEvents = true;
			}
		}
		
		
		/// <summary>
		/// Lifts the input block. It is the end path for single animations and the callback handed
		/// on by the continue methods.
		/// </summary>
		public virtual void enableUI() {
			unchecked {
				((AbstractNode) (this.view) ).BlockEvents = false;
			}
		}
		
		
		/// <summary>
		/// Plays the burn slot for a friend index. Indices below 0 or above 5 are ignored.
		/// </summary>
		public virtual void showBurnAnimation(int index) {
			unchecked {
				if (((int) (index) ) >= 0 && ((int) (index) ) <= 5) {
					((global::haxe.lang.Function) (((global::haxe.lang.Function) (this._burnAnimations[((int) (index) )]) )) ).__hx_invoke0_o();
				}
			}
		}
		
		
		/// <summary>
		/// Plays the bonus burn slot. Only indices 0 to 2 have an animation, and any other index
		/// does nothing.
		/// </summary>
		public virtual void showSystemRewardBurnAnimation(int index) {
			unchecked {
				if (((int) (index) ) >= 0 && ((int) (index) ) <= 2) {
					((global::haxe.lang.Function) (((global::haxe.lang.Function) (this._systemRewardAnimations[((int) (index) )]) )) ).__hx_invoke0_o();
				}
			}
		}
		
		
		/// <summary>
		/// Writes the counter as collectedCount, then "/", then collectLimit. For example, 3
		/// collected with a limit of 10 gives "3/10". getGiftLimitInfo is called separately for
		/// each part.
		/// </summary>
		public virtual void updateGiftLimitInfo() {
			unchecked {
				string giftCountText = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this._socialDataProvider.getGiftLimitInfo().collectedCount)), "/");
				((FormattedTextLine) (((SceneGiftsView) (this.typedView) ).txtCollected.FormattedTextLine) ).Text = global::haxe.lang.Runtime.concat(giftCountText, global::haxe.lang.Runtime.toString(this._socialDataProvider.getGiftLimitInfo().collectLimit));
			}
		}
		
		
		public virtual void onGiftLimitInfoChanged() {
			unchecked {
				this.updateGiftLimitInfo();
			}
		}
		
		
		/// <summary>
		/// The collected gifts themselves are ignored. Only the counter text is refreshed.
		/// </summary>
		public virtual void onGiftsCollected(Array<object> gifts) {
			unchecked {
				this.updateGiftLimitInfo();
			}
		}
		
		
		/// <summary>
		/// Sends the friends that pass the checked filter through collectSendButtonClicked. The
		/// filter instance is cached in a static field and reused, as in
		/// showRingBonusCollectAnimation.
		/// </summary>
		public virtual void onCollectSendButton() {
			unchecked {
				SocialCenterGiftsPresenter_onCollectSendButton_282__Fun isChecked;
				if (SocialCenterGiftsPresenter_onCollectSendButton_282__Fun.__hx_current == null) {
					isChecked = new SocialCenterGiftsPresenter_onCollectSendButton_282__Fun();
					SocialCenterGiftsPresenter_onCollectSendButton_282__Fun.__hx_current = isChecked;
				}
				else {
					isChecked = SocialCenterGiftsPresenter_onCollectSendButton_282__Fun.__hx_current;
				}
				// filter returns a new array, so listeners receive a subset and _friends stays
				// unchanged.
				Array<object> checkedFriends = this._friends.filter(isChecked);
				this.collectSendButtonClicked.emit(checkedFriends);
			}
		}
		
		
		/// <summary>
		/// Maps the state index to an English label: 0 is send, 1 is collect and 2 is
		/// collect-and-send. Any other index returns null, and that null is written straight to the
		/// button text.
		/// </summary>
		public virtual string getAllButtonLabel(CollectSendButtonState collectSendButtonState) {
			unchecked {
				switch (((int) (collectSendButtonState.index) )) {
					case 0:
					{
						return LocalizedText_en.giftViewAllButtonSend;
					}
					
					
					case 1:
					{
						return LocalizedText_en.giftViewAllButtonCollect;
					}
					
					
					case 2:
					{
						return LocalizedText_en.giftViewAllButtonCollectSend;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Relays the burn node's showTopPanel event as showTopPanelOccured.
		/// </summary>
		public virtual void onShowTopPanel() {
			unchecked {
				this.showTopPanelOccured.emit();
			}
		}
		
		
		/// <summary>
		/// Sound for the amountBurns burn event. It calls socialSounds, which must have been set
		/// through set_socialSounds.
		/// </summary>
		public virtual void playBurnIntoChipsSound() {
			unchecked {
				this.socialSounds.playSpecialBonusAmountBurnsIntoChips();
			}
		}
		
		
		/// <summary>
		/// Sound for the bonusAdded burn event. Like the other burn sound, it uses socialSounds.
		/// </summary>
		public virtual void playAddedToBalanceSound() {
			unchecked {
				this.socialSounds.playSpecialBonusAddedToPlayerBalance();
			}
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the hash argument. Known keys store the value with a cast,
		/// and unknown keys go to the base class. The value that was passed in is returned.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 819393813:
					{
						this._sendButtonDisabled = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 878587430:
					{
						this._collectRingPointsAnimation = ((global::heat.rings.collectringspoints.CollectRingsPointsAnimation) (value) );
						return value;
					}
					
					
					case 1914350643:
					{
						this._burnParamEventFilter = ((ParamEventFilter) (value) );
						return value;
					}
					
					
					case 404623830:
					{
						this._friends = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
						return value;
					}
					
					
					case 562730476:
					{
						this._systemRewardAnimations = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
						return value;
					}
					
					
					case 1364307645:
					{
						this._burnAnimations = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
						return value;
					}
					
					
					case 1541989099:
					{
						this._collectAnimationFinished = ((SignalBase0) (value) );
						return value;
					}
					
					
					case 1281321511:
					{
						this._progressBar = ((ProgressBarNode) (value) );
						return value;
					}
					
					
					case 2059679805:
					{
						this._list = ((global::heat.socialcenter.popup.gifts.presenters.GiftsListView) (value) );
						return value;
					}
					
					
					case 359620839:
					{
						this._socialDataProvider = ((global::lorvinor.socialcenter.SocialDataProvider) (value) );
						return value;
					}
					
					
					case 1378451425:
					{
						this._presenterFactory = ((global::lorvinor.presenters.PresenterFactory) (value) );
						return value;
					}
					
					
					case 1756806370:
					{
						this._eventDispatcher = ((global::lorvinor.events.IEventDispatcher) (value) );
						return value;
					}
					
					
					case 2003832785:
					{
						this._game = ((Game) (value) );
						return value;
					}
					
					
					// With handleProperties set, the write goes through set_socialSounds so the
					// list also gets the new sound presenter. Otherwise only this field changes.
					case 1764597841:
					{
						if (handleProperties) {
							this.set_socialSounds(((global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter) (value) ));
						}
						else {
							this.socialSounds = ((global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter) (value) );
						}
						
						return value;
					}
					
					
					case 1682596590:
					{
						this.singleAnimationFinished = ((SignalBase0) (value) );
						return value;
					}
					
					
					case 2146328415:
					{
						this.showTopPanelOccured = ((SignalBase0) (value) );
						return value;
					}
					
					
					case 558788451:
					{
						this.collectSendButtonClicked = ((SignalBase1<object>) (SignalBase1<object>.__hx_cast<object>(((SignalBase1) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic field read keyed by the hash argument. Method keys return a new Closure bound to
		/// this instance on every call. Field keys return the stored value, and unknown keys go to
		/// the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 402678650:
					{
						return new global::haxe.lang.Closure(this, "playAddedToBalanceSound", 402678650);
					}
					
					
					case 933127851:
					{
						return new global::haxe.lang.Closure(this, "playBurnIntoChipsSound", 933127851);
					}
					
					
					case 1621048843:
					{
						return new global::haxe.lang.Closure(this, "onShowTopPanel", 1621048843);
					}
					
					
					case 27516471:
					{
						return new global::haxe.lang.Closure(this, "getAllButtonLabel", 27516471);
					}
					
					
					case 2134759301:
					{
						return new global::haxe.lang.Closure(this, "onCollectSendButton", 2134759301);
					}
					
					
					case 426790661:
					{
						return new global::haxe.lang.Closure(this, "onGiftsCollected", 426790661);
					}
					
					
					case 1925396858:
					{
						return new global::haxe.lang.Closure(this, "onGiftLimitInfoChanged", 1925396858);
					}
					
					
					case 1449301872:
					{
						return new global::haxe.lang.Closure(this, "updateGiftLimitInfo", 1449301872);
					}
					
					
					case 1951596378:
					{
						return new global::haxe.lang.Closure(this, "showSystemRewardBurnAnimation", 1951596378);
					}
					
					
					case 1324652920:
					{
						return new global::haxe.lang.Closure(this, "showBurnAnimation", 1324652920);
					}
					
					
					case 1823661975:
					{
						return new global::haxe.lang.Closure(this, "enableUI", 1823661975);
					}
					
					
					case 129302076:
					{
						return new global::haxe.lang.Closure(this, "disableUI", 129302076);
					}
					
					
					case 672362717:
					{
						return new global::haxe.lang.Closure(this, "onCollectFinished", 672362717);
					}
					
					
					case 344904191:
					{
						return new global::haxe.lang.Closure(this, "onStartStrings", 344904191);
					}
					
					
					case 404599357:
					{
						return new global::haxe.lang.Closure(this, "closeView", 404599357);
					}
					
					
					case 807316085:
					{
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 1184379848:
					{
						return new global::haxe.lang.Closure(this, "onScrollChanged", 1184379848);
					}
					
					
					case 1245457807:
					{
						return new global::haxe.lang.Closure(this, "onSingleAnimationFinished", 1245457807);
					}
					
					
					case 915128687:
					{
						return new global::haxe.lang.Closure(this, "setProgress", 915128687);
					}
					
					
					case 655559058:
					{
						return new global::haxe.lang.Closure(this, "continueSendAllAnimation", 655559058);
					}
					
					
					case 1117915688:
					{
						return new global::haxe.lang.Closure(this, "showSendAllAnimation", 1117915688);
					}
					
					
					case 672712262:
					{
						return new global::haxe.lang.Closure(this, "continueCollectAllAnimation", 672712262);
					}
					
					
					case 1393543024:
					{
						return new global::haxe.lang.Closure(this, "showCollectAllAnimation", 1393543024);
					}
					
					
					case 1315158367:
					{
						return new global::haxe.lang.Closure(this, "showSendAnimation", 1315158367);
					}
					
					
					case 568680492:
					{
						return new global::haxe.lang.Closure(this, "showRingBonusCollectAnimation", 568680492);
					}
					
					
					case 1536926713:
					{
						return new global::haxe.lang.Closure(this, "showCollectSystemRewardAnimation", 1536926713);
					}
					
					
					case 59399959:
					{
						return new global::haxe.lang.Closure(this, "showCollectAnimation", 59399959);
					}
					
					
					case 1280496893:
					{
						return new global::haxe.lang.Closure(this, "show", 1280496893);
					}
					
					
					case 1523801244:
					{
						return new global::haxe.lang.Closure(this, "disableCollectSendButton", 1523801244);
					}
					
					
					case 676483254:
					{
						return new global::haxe.lang.Closure(this, "updateCollectSendButtonState", 676483254);
					}
					
					
					case 485602119:
					{
						return new global::haxe.lang.Closure(this, "setupData", 485602119);
					}
					
					
					case 103426797:
					{
						return new global::haxe.lang.Closure(this, "getEventFilterTarget", 103426797);
					}
					
					
					case 144550015:
					{
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 1141799502:
					{
						return new global::haxe.lang.Closure(this, "set_socialSounds", 1141799502);
					}
					
					
					case 1392947433:
					{
						return new global::haxe.lang.Closure(this, "getSoundsIgnoredButtons", 1392947433);
					}
					
					
					case 1169282747:
					{
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 819393813:
					{
						return this._sendButtonDisabled;
					}
					
					
					case 878587430:
					{
						return this._collectRingPointsAnimation;
					}
					
					
					case 1914350643:
					{
						return this._burnParamEventFilter;
					}
					
					
					case 404623830:
					{
						return this._friends;
					}
					
					
					case 562730476:
					{
						return this._systemRewardAnimations;
					}
					
					
					case 1364307645:
					{
						return this._burnAnimations;
					}
					
					
					case 1541989099:
					{
						return this._collectAnimationFinished;
					}
					
					
					case 1281321511:
					{
						return this._progressBar;
					}
					
					
					case 2059679805:
					{
						return this._list;
					}
					
					
					case 359620839:
					{
						return this._socialDataProvider;
					}
					
					
					case 1378451425:
					{
						return this._presenterFactory;
					}
					
					
					case 1756806370:
					{
						return this._eventDispatcher;
					}
					
					
					case 2003832785:
					{
						return this._game;
					}
					
					
					case 1764597841:
					{
						return this.socialSounds;
					}
					
					
					case 1682596590:
					{
						return this.singleAnimationFinished;
					}
					
					
					case 2146328415:
					{
						return this.showTopPanelOccured;
					}
					
					
					case 558788451:
					{
						return this.collectSendButtonClicked;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic method call keyed by the hash argument, with arguments taken from dynargs by
		/// position and cast. Methods that return a value return it directly. Void methods break
		/// out and end at the final default(object), which is null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					// These six keys pair with initWithView, getSoundsIgnoredButtons, Dispose,
					// getEventFilterTarget, getViewType and closeView, all overrides. They go
					// through slowCallField instead of a direct call.
					case 103426797:
					case 144550015:
					case 404599357:
					case 807316085:
					case 1169282747:
					case 1392947433:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 402678650:
					{
						this.playAddedToBalanceSound();
						break;
					}
					
					
					case 933127851:
					{
						this.playBurnIntoChipsSound();
						break;
					}
					
					
					case 1621048843:
					{
						this.onShowTopPanel();
						break;
					}
					
					
					case 27516471:
					{
						return this.getAllButtonLabel(((global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState) (dynargs[0]) ));
					}
					
					
					case 2134759301:
					{
						this.onCollectSendButton();
						break;
					}
					
					
					case 426790661:
					{
						this.onGiftsCollected(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1925396858:
					{
						this.onGiftLimitInfoChanged();
						break;
					}
					
					
					case 1449301872:
					{
						this.updateGiftLimitInfo();
						break;
					}
					
					
					case 1951596378:
					{
						this.showSystemRewardBurnAnimation(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 1324652920:
					{
						this.showBurnAnimation(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 1823661975:
					{
						this.enableUI();
						break;
					}
					
					
					case 129302076:
					{
						this.disableUI();
						break;
					}
					
					
					case 672362717:
					{
						this.onCollectFinished();
						break;
					}
					
					
					case 344904191:
					{
						this.onStartStrings();
						break;
					}
					
					
					case 1184379848:
					{
						// The first argument is converted to int and the second to double to match
						// the signature of onScrollChanged.
						this.onScrollChanged(global::haxe.lang.Runtime.toInt(dynargs[0]), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1245457807:
					{
						this.onSingleAnimationFinished();
						break;
					}
					
					
					case 915128687:
					{
						this.setProgress(((ProgressBarNode) (dynargs[0]) ));
						break;
					}
					
					
					case 655559058:
					{
						this.continueSendAllAnimation();
						break;
					}
					
					
					case 1117915688:
					{
						this.showSendAllAnimation(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 672712262:
					{
						this.continueCollectAllAnimation();
						break;
					}
					
					
					case 1393543024:
					{
						this.showCollectAllAnimation();
						break;
					}
					
					
					case 1315158367:
					{
						this.showSendAnimation(((FriendWithGiftModel) (dynargs[0]) ));
						break;
					}
					
					
					case 568680492:
					{
						return this.showRingBonusCollectAnimation(((BonusData) (dynargs[0]) ), ((CollectRingPointsResult) (dynargs[1]) ), ((CancellationToken) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ), ((ContainerNode) (dynargs[4]) ));
					}
					
					
					case 1536926713:
					{
						this.showCollectSystemRewardAnimation(((BonusData) (dynargs[0]) ));
						break;
					}
					
					
					case 59399959:
					{
						this.showCollectAnimation(((FriendWithGiftModel) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1280496893:
					{
						this.show();
						break;
					}
					
					
					case 1523801244:
					{
						this.disableCollectSendButton();
						break;
					}
					
					
					case 676483254:
					{
						this.updateCollectSendButtonState(((CollectSendButtonState) (dynargs[0]) ));
						break;
					}
					
					
					case 485602119:
					{
						this.setupData(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[0]) ))) ), ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (dynargs[1]) ))) ), ((IWebImageCache) (dynargs[2]) ), ((CollectSendButtonState) (dynargs[3]) ));
						break;
					}
					
					
					case 1141799502:
					{
						return this.set_socialSounds(((global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached only after a void method case breaks out, so those calls return null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to the array and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("_sendButtonDisabled");
				baseArr.push("_collectRingPointsAnimation");
				baseArr.push("_burnParamEventFilter");
				baseArr.push("_friends");
				baseArr.push("_systemRewardAnimations");
				baseArr.push("_burnAnimations");
				baseArr.push("_collectAnimationFinished");
				baseArr.push("_progressBar");
				baseArr.push("_list");
				baseArr.push("_socialDataProvider");
				baseArr.push("_presenterFactory");
				baseArr.push("_eventDispatcher");
				baseArr.push("_game");
				baseArr.push("socialSounds");
				baseArr.push("singleAnimationFinished");
				baseArr.push("showTopPanelOccured");
				baseArr.push("collectSendButtonClicked");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Carries the checked friends when the collect/send button is pressed.
		/// </summary>
		public SignalBase1<object> collectSendButtonClicked;
		
		public SignalBase0 showTopPanelOccured;
		
		/// <summary>
		/// Emitted after each single collect, bonus or send animation, once input is enabled again.
		/// </summary>
		public SignalBase0 singleAnimationFinished;
		
		public SocialCenterPopupSoundPresenter socialSounds;
		
		public Game _game;
		
		public IEventDispatcher _eventDispatcher;
		
		public PresenterFactory _presenterFactory;
		
		public SocialDataProvider _socialDataProvider;
		
		/// <summary>
		/// List view created in initWithView. Most presenter methods delegate to it, so it is null
		/// before initWithView.
		/// </summary>
		public GiftsListView _list;
		
		public ProgressBarNode _progressBar;
		
		/// <summary>
		/// Emitted on each collectedFinished view event. It is passed to the list's collect
		/// animations.
		/// </summary>
		public SignalBase0 _collectAnimationFinished;
		
		/// <summary>
		/// Six burn closures in the non-numeric slot order set in initWithView.
		/// </summary>
		public Array<object> _burnAnimations;
		
		public Array<object> _systemRewardAnimations;
		
		/// <summary>
		/// Friends last given to setupData. onCollectSendButton filters them.
		/// </summary>
		public Array<object> _friends;
		
		public ParamEventFilter _burnParamEventFilter;
		
		public CollectRingsPointsAnimation _collectRingPointsAnimation;
		
		/// <summary>
		/// Last disabled flag applied by updateCollectSendButtonState. __hx_setField can also write
		/// it.
		/// </summary>
		public bool _sendButtonDisabled;
	}
}
