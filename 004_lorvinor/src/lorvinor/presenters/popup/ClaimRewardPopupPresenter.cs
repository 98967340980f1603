/*
 * Drives a reward-claim popup. onInit routes the view's parameter events to sounds, adds a sounds
 * node to the view and starts an intro sequence on _activator: it puts claimReward in its
 * "default" state, waits for one click on the collect button, then emits rewardClicked.
 * showEndAnimation gives the same _activator a new sequence that sends "collect" and closes the
 * popup with success true. onCancel closes it with success false. setupData, onInit and both
 * sequences read popup.view, so the popup must be set before any of them run.
 */
using System;
using lorvinor;
using lorvinor.presenters.popup;
using heat.views.lobby.popups.purchaseSuccessfullV2;
using britevex.shared;
using momo.system;
using haxe.lang;
using momo.ext.actions;
using lorvinor.utils;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::lorvinor.presenters.popup.ClaimRewardPopupResult,global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView> {
		/// <summary>
		/// Creates the filter, signal and activator up front so onInit can wire them. The activator
		/// ticks on the game's FramePulse and starts with a null action.
		/// </summary>
		public ClaimRewardPopupPresenter(global::lorvinor.PokerFriendsGame game, global::britevex.shared.UIFactory uiFactory) : base(){
			this._eventFilter = new global::momo.system.ParamEventFilter();
			this.rewardClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this._uiFactory = uiFactory;
			this._activator = new global::Evtero.Actions.ActionActivator(((global::Evtero.Game) (game) ).FramePulse, default(global::Evtero.Actions.AbstractAction));
		}
		/// <summary>
		/// Reads popup.view, so it only works once popup has been set.
		/// </summary>
		public virtual global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView get_collectRewardPopupView(){
			return this.popup.view;
		}
		public override void onInit(){
			{
				// dispose removes a closure built with the same target, name and number, so keep
				// those three in step with it.
				global::momo.signals.SignalBase1<object> paramEvent = this._eventFilter.onParamEvent;
				global::momo.signals.SignalBase1<object> signal = paramEvent;
				global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onParamEventOccured", 262112095);
				signal.add(handler);
			}
			((global::Evtero.Scene.V3.ContainerNode) (this.get_collectRewardPopupView().claimReward) ).EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._eventFilter) ));
			this._sounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsClaimRewardPopupView>(typeof(global::heat.views.lobby.sounds.SoundsClaimRewardPopupView));
			((global::Evtero.Scene.V3.ContainerNode) (this.get_collectRewardPopupView()) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._sounds) ));
			// This starts last, once the filter and _sounds are in place, because
			// onParamEventOccured dereferences _sounds.
			this._activator.Action = this.createAnimationSequence();
			this._activator.Start();
		}
		/// <summary>
		/// The amount is formatted by TextUtils.amountToString with its flag left null. The header
		/// is upper-cased once and written to both the title and its glow copy so they match: "Well
		/// done" shows as "WELL DONE" in both. header must not be null, since ToUpperInvariant is
		/// called on it.
		/// </summary>
		public virtual void setupData(string header, string body, double rewardAmount){
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtCoins) ).FormattedTextLine) ).Text = global::lorvinor.utils.TextUtils.amountToString(rewardAmount, default(global::haxe.lang.Null<bool>));
			string tmp = header.ToUpperInvariant();
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtTitle) ).FormattedTextLine) ).Text = tmp;
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtTitleGlow) ).FormattedTextLine) ).Text = tmp;
			((global::Evtero.Text.FormattedTextLine)(((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtBody) ).FormattedTextLine) ).Text = body;
		}
		/// <summary>
		/// Builds three steps that run in order. First, claimReward gets "default". Second, a
		/// WaitAction receives a dynamic object whose single field is a function; given a callback,
		/// that function attaches it to btnCollect for one click. Third, a FuncAction emits
		/// rewardClicked.
		/// </summary>
		public virtual global::momo.ext.actions.SingleFrameSequence createAnimationSequence(){
			global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis = this;
			global::Array<object> array = new global::Array<object>();
			array.push(global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.get_collectRewardPopupView().claimReward, "default"));
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode collectButton = this.get_collectRewardPopupView().btnCollect;
			object waitParams = default(object);
			global::haxe.lang.Function clickListener = new global::lorvinor.presenters.popup.ClaimRewardPopupPresenter_createAnimationSequence_61__Fun(collectButton);
			waitParams = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{clickListener}, new int[0], new double[0]);
			array.push(new global::momo.ext.actions.WaitAction(waitParams));
			array.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.presenters.popup.ClaimRewardPopupPresenter_createAnimationSequence_62__Fun(_gthis), default(global::haxe.lang.Null<bool>)));
			return new global::momo.ext.actions.SingleFrameSequence(array);
		}
		/// <summary>
		/// Sends "collect" to claimReward, then closes with ClaimRewardPopupResult(true). The
		/// sequence is assigned to the same _activator as the intro and then started.
		/// </summary>
		public virtual void showEndAnimation(){
			global::lorvinor.presenters.popup.ClaimRewardPopupPresenter _gthis = this;
			global::Array<object> array = new global::Array<object>();
			array.push(global::lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this.get_collectRewardPopupView().claimReward, "collect"));
			array.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.presenters.popup.ClaimRewardPopupPresenter_showEndAnimation_72__Fun(_gthis), default(global::haxe.lang.Null<bool>)));
			this._activator.Action = new global::momo.ext.actions.SingleFrameSequence(array);
			this._activator.Start();
		}
		/// <summary>
		/// Four event names map to four sounds; any other name plays nothing.
		/// </summary>
		public virtual void onParamEventOccured(string eventName){
			if (string.Equals(eventName, "popupLoading")) {
				this._sounds.popupLoadingSound.Play();
			}
			else {
				if (string.Equals(eventName, "prizeAmountAppearing")) {
					this._sounds.prizeAmountAppearingSound.Play();
				}
				else {
					if (string.Equals(eventName, "amountBurns")) {
						this._sounds.amountBurnsSound.Play();
					}
					else {
						if (string.Equals(eventName, "bonusAdded")) {
							this._sounds.bonusAddedSound.Play();
						}
					}
				}
			}
		}
		/// <summary>
		/// Undoes only the param-event subscription made in onInit.
		/// </summary>
		public virtual void dispose(){
			global::momo.signals.SignalBase1<object> paramEvent = this._eventFilter.onParamEvent;
			global::momo.signals.SignalBase1<object> signal = paramEvent;
			global::haxe.lang.Function handler = new global::haxe.lang.Closure(this, "onParamEventOccured", 262112095);
			signal.remove(handler);
		}
		/// <summary>
		/// Cancel reports success false, unlike the end sequence, which reports true.
		/// </summary>
		public override void onCancel(){
			this.popup.doClose(new global::lorvinor.presenters.popup.ClaimRewardPopupResult(false));
		}
		public override global::System.Type getViewType(){
			return typeof(global::heat.views.lobby.popups.purchaseSuccessfullV2.SceneClaimRewardView);
		}
		/// <summary>
		/// Emitted by the last step of the intro sequence, after the collect click.
		/// </summary>
		public global::momo.signals.SignalBase0 rewardClicked;
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		public global::britevex.shared.UIFactory _uiFactory;
		public global::Evtero.Actions.ActionActivator _activator;
		public global::heat.views.lobby.sounds.SoundsClaimRewardPopupView _sounds;
		public global::momo.system.ParamEventFilter _eventFilter;
	}
}
