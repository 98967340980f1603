/*
 * Drives the invite-friends popup: wires its buttons and view events, plays its sounds, and
 * reports the chosen invite method through the inviteMethodClicked signal. View events reach the
 * presenter through _paramEventFilter, which the constructor fills and onInit attaches to the
 * view. onInit leaves the popup disabled until popupOpened calls enablePopup. closeWithAnimation
 * starts the hide animation only while _backAllowed is true, and popupClosed then defers the
 * disappear event and the real close to the next frame. setupMethods must run before any button
 * click.
 */
using System;
using Evtero.Text;
using Evtero.Events;
using haxe.ds;
using britevex.shared;
using Evtero.Scene.V3;
using lorvinor.events;
using lorvinor.data.providers;
using haxe.lang;
using lorvinor.invitefriends.communication.dto.response;
using heat.views.lobby.sounds;
using heat.views.lobby.popups.inviteFriends;
using heat.views.lobby;
using lorvinor.presenters;
using lorvinor.presenters.popup;
using sydenor.common.ui;
using momo.signals._Signal2;
using lorvinor.sound;
using momo.system;
using lorvinor.buildconstants;
using momo.signals;

namespace lorvinor.invitefriends.presenters
{
	public class InviteFriendsPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<Unit, global::heat.views.lobby.popups.inviteFriends.SceneInviteFriendsStartView>, global::lorvinor.invitefriends.presenters.IInvitesFriendsPopupPresenter, global::lorvinor.invitefriends.presenters.IInvitesFriendsPresenter, global::System.IDisposable
	{
		public InviteFriendsPopupPresenter(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.data.providers.UserDataProvider userDataProvire, global::britevex.shared.UIFactory uiFactory, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			// Starts false, so close and cancel requests are ignored until the popup has finished
			// appearing.
			this._backAllowed = false;
			this._presenterFactory = presenterFactory;
			this._userDataProvider = userDataProvire;
			this._uiFactory = uiFactory;
			this._eventDispatcher = eventDispatcher;
			this._abTestProvider = abTestProvider;
			this.inviteMethodClicked = global::momo.signals._Signal2.Signal2_Impl_._new<object, object>();
			this._paramEventFilter = new global::momo.system.ParamEventFilter();
			// Open, close and the first two sounds use once-only listeners; the two reflection
			// sounds use addEventListener and fire each time their event arrives.
			this._paramEventFilter.addOnceEventListener("popupOpened", new global::haxe.lang.Closure(this, "onPopupAppered", 1946231328));
			this._paramEventFilter.addOnceEventListener("popupClosed", new global::haxe.lang.Closure(this, "onPopupClosed", 108604953));
			this._paramEventFilter.addOnceEventListener("sndPopupAppearing", new global::haxe.lang.Closure(this, "onSndPopupAppearing", 43457227));
			this._paramEventFilter.addOnceEventListener("sndThreeElements", new global::haxe.lang.Closure(this, "onSndThreeElements", 1385725643));
			this._paramEventFilter.addEventListener("sndThreeElementsReflection", new global::haxe.lang.Closure(this, "onSndThreeElementsReflection", 2142575702));
			this._paramEventFilter.addEventListener("sndBigBtnReflection", new global::haxe.lang.Closure(this, "onSndBigBtnReflection", 2134656497));
		}


		/// <summary>
		/// Writes the same reward text into both the reward label and its title label.
		/// </summary>
		public virtual void setupReward(string reward)
		{
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtReward) ).FormattedTextLine) )) ).Text = reward;
			((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.popup.view.txtRewardTitle) ).FormattedTextLine) )) ).Text = reward;
		}


		public virtual void setupMethods(global::Array<object> inviteMethods)
		{
			this._inviteMethods = inviteMethods;
			// Exactly two methods selects the two-button layout; any other count, including one,
			// uses the single-button layout.
			if (this._inviteMethods.length == 2) 
			{
				this.popup.view.twoButtons_BtnTwo();
				return;
			}
			
			this.popup.view.twoButtons_BtnOne();
		}


		public virtual global::sydenor.common.ui.Popup<Unit> getPopup()
		{
			return this.popup;
		}


		public virtual void onPopupAppered()
		{
			this.enablePopup();
		}


		public virtual void onSndPopupAppearing()
		{
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndPopupAppearingSound);
		}


		public virtual void onSndThreeElements()
		{
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndThreeElementsSound);
		}


		public virtual void onSndThreeElementsReflection()
		{
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndThreeElementsReflectionSound);
		}


		public virtual void onSndBigBtnReflection()
		{
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndBigBtnReflectionSound);
		}


		public virtual void onPopupClosed()
		{
			global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter _gthis = this;
			// Closing is scheduled on NextFrameActionPass, so INVITE_POPUP_DISAPPEARED and doClose
			// run on the next frame rather than inside the popupClosed handler.
			this.popup.view.Game.NextFrameActionPass.Add(new global::System.Action(new global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter_onPopupClosed_99__Fun(_gthis).Delegate));
		}


		public override void onInit()
		{
			this.popup.view.closeBtn.Clicked += ((global::System.Action) (new global::System.Action(this.onClose)) );
			this.popup.view.btnStart.Clicked += ((global::System.Action) (new global::System.Action(this.onInviteFriendsClick)) );
			this.popup.view.btnShareLink.Clicked += ((global::System.Action) (new global::System.Action(this.onShareButtonClick)) );
			this.popup.view.btnFbInvite.Clicked += ((global::System.Action) (new global::System.Action(this.onFbInviteButtonClick)) );
			// Attaching the filter to the inviteFriends node is what lets the listeners registered
			// in the constructor start receiving events.
			this.popup.view.inviteFriends.EventFilters.Add(this._paramEventFilter);
			// The sound view is created here and added under the popup view; Dispose removes it
			// with ComponentRemoveMode.Dispose.
			this._sounds = ((global::heat.views.lobby.sounds.SoundsInviteFriendsView) (this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsInviteFriendsView>(typeof(global::heat.views.lobby.sounds.SoundsInviteFriendsView))) );
			this.popup.view.AddChild(this._sounds);
			global::lorvinor.events.IEventDispatcher _g = this._eventDispatcher;
			_g.dispatchEvent("INVITE_POPUP_APPEARED", default(object));
			// Buttons stay disabled until popupOpened arrives and calls enablePopup through
			// onPopupAppered.
			this.disablePopup();
		}


		public override void onPopupShow()
		{
			this.popup.view.inviteFriends_PopupShow();
		}


		/// <summary>
		/// Blocks input on the whole popup node, separately from the per-button Disabled flags and
		/// _backAllowed.
		/// </summary>
		public virtual void blockUI()
		{
			((global::Evtero.Scene.V3.AbstractNode) (this.popup) ).BlockEvents = true;
		}


		public virtual void enableUI()
		{
			((global::Evtero.Scene.V3.AbstractNode) (this.popup) ).BlockEvents = false;
		}


		public virtual void onInviteFriendsClick()
		{
			// btnStart and btnShareLink both emit the first method; the button passed as the
			// second argument tells listeners which one was pressed.
			this.inviteMethodClicked.emit(this._inviteMethods[0], this.popup.view.btnStart);
		}


		public virtual void onShareButtonClick()
		{
			this.inviteMethodClicked.emit(this._inviteMethods[0], this.popup.view.btnShareLink);
		}


		public virtual void onFbInviteButtonClick()
		{
			// Uses the second entry, so this button only has a method to emit in the two-method
			// layout chosen by setupMethods.
			this.inviteMethodClicked.emit(this._inviteMethods[1], this.popup.view.btnFbInvite);
		}


		public override void onCancel()
		{
			this.closeWithAnimation();
		}


		public virtual void onClose()
		{
			this.closeWithAnimation();
		}


		public virtual void closeWithAnimation()
		{
			// Once disablePopup has cleared the flag, repeated close or cancel requests do
			// nothing, so the hide animation starts only once until enablePopup runs again.
			if (this._backAllowed) 
			{
				this.disablePopup();
				this.popup.view.inviteFriends_PopupHide();
			}
			
		}


		public virtual void disablePopup()
		{
			this._backAllowed = false;
			// Only closeBtn and btnStart are toggled; btnShareLink and btnFbInvite keep whatever
			// Disabled state they already had.
			this.popup.view.closeBtn.Disabled = true;
			this.popup.view.btnStart.Disabled = true;
		}


		public virtual void enablePopup()
		{
			this._backAllowed = true;
			this.popup.view.closeBtn.Disabled = false;
			this.popup.view.btnStart.Disabled = false;
		}


		public virtual void Dispose()
		{
			// In C# a new delegate for the same target and method compares equal, so -= removes
			// the handler that onInit added.
			this.popup.view.closeBtn.Clicked -= ((global::System.Action) (new global::System.Action(this.onClose)) );
			this.popup.view.btnStart.Clicked -= ((global::System.Action) (new global::System.Action(this.onInviteFriendsClick)) );
			this.popup.view.btnShareLink.Clicked -= ((global::System.Action) (new global::System.Action(this.onShareButtonClick)) );
			this.popup.view.btnFbInvite.Clicked -= ((global::System.Action) (new global::System.Action(this.onFbInviteButtonClick)) );
			this.popup.view.inviteFriends.EventFilters.Remove(this._paramEventFilter);
			this.popup.view.RemoveChild(this._sounds, global::Evtero.Components.ComponentRemoveMode.Dispose);
			// Clears the once-only and repeating listeners after the filter is detached, so none
			// of the constructor's registrations remain.
			this._paramEventFilter.removeAllEventListeners();
		}


		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.inviteFriends.SceneInviteFriendsStartView);
		}


		/// <summary>
		/// Emits the chosen invite method entry together with the button that was clicked.
		/// </summary>
		public global::momo.signals.SignalBase2<object, object> inviteMethodClicked;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::lorvinor.events.IEventDispatcher _eventDispatcher;
		
		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;
		
		public global::heat.views.lobby.sounds.SoundsInviteFriendsView _sounds;
		
		public global::momo.system.ParamEventFilter _paramEventFilter;
		
		/// <summary>
		/// True only between popupOpened and the next disablePopup call; it gates
		/// closeWithAnimation.
		/// </summary>
		public bool _backAllowed;
		
		public global::Array<object> _inviteMethods;
	}
}


namespace lorvinor.invitefriends.presenters
{
	/// <summary>
	/// A deferred action built by onPopupClosed; it holds the presenter so the next-frame callback
	/// can reach its dispatcher and popup.
	/// </summary>
	public class InviteFriendsPopupPresenter_onPopupClosed_99__Fun : global::haxe.lang.Function
	{
		public InviteFriendsPopupPresenter_onPopupClosed_99__Fun(global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public  override object __hx_invoke0_o()
		{
			Delegate();
			return null;
		}
		
		
		public  void Delegate()
		{
			global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter _gthis = this._gthis;
			global::lorvinor.events.IEventDispatcher _g = _gthis._eventDispatcher;
			// The disappear event is dispatched before doClose, so listeners receive it while the
			// popup is still open.
			_g.dispatchEvent("INVITE_POPUP_DISAPPEARED", default(object));
			_gthis.popup.doClose(Unit.NOTHING);
		}
		
		
		public global::lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter _gthis;
	}
}
