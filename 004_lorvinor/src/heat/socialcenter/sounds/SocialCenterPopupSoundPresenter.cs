/*
 * Plays the social center's UI sounds through a sound view. Each play method casts the presenter's
 * view to SoundsView, picks one sound player node from it and starts it. getViewType reports
 * SoundsView, which is the type those casts rely on. The class also answers dynamic member lookups
 * and calls by an integer key. Lookups return a closure bound to this instance, and calls run the
 * matching play method directly. Keys it does not recognise are passed to the base presenter.
 */
using System;
using lorvinor;
using heat.socialcenter.sounds;
using lorvinor.sound;
namespace heat.socialcenter.sounds{
	/// <summary>
	/// This class is present as the presenter to the Sound View with all the methods to be called
	/// </summary>
	public class SocialCenterPopupSoundPresenter : global::lorvinor.sound.BaseSoundsPresenter<object> {
		/// <summary>
		/// This constructor only passes the EMPTY marker up the chain and runs no setup of its own.
		/// A presenter built this way skips the base initialisation that the parameterless
		/// constructor performs.
		/// </summary>
		public SocialCenterPopupSoundPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base is first constructed with the EMPTY marker. The static initialiser below then
		/// does the actual setup, which runs the base presenter's initialiser for this instance.
		/// </summary>
		public SocialCenterPopupSoundPresenter() : base(((global::haxe.lang.EmptyObject)( global::haxe.lang.EmptyObject.EMPTY ))){
			global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter.__hx_ctor_heat_socialcenter_sounds_SocialCenterPopupSoundPresenter(this);
		}
		/// <summary>
		/// This initialiser holds no state of its own. It only forwards the instance to the
		/// BaseSoundsPresenter initialiser, so any setup the base performs happens here.
		/// </summary>
		public static void __hx_ctor_heat_socialcenter_sounds_SocialCenterPopupSoundPresenter(global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter __hx_this) {
			global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>(((global::lorvinor.sound.BaseSoundsPresenter<object>)( ((global::lorvinor.sound.BaseSoundsPresenter<object>)( __hx_this ) ) )));
		}
		/// <summary>
		/// All the play methods share this shape. If view is not a SoundsView, the cast throws
		/// InvalidCastException. If view is null, the cast gives null and reading the sound field
		/// then throws NullReferenceException. The view must therefore be attached before any sound
		/// is played.
		/// </summary>
		virtual public void playSndInviteToTableAppears(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndInviteToTableAppearsSound;
			tmp.Play();
		}
		virtual public void playSndInviteToTableCloses(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndInviteToTableClosesSound;
			tmp.Play();
		}
		virtual public void playSndInviteToTableViewDisplay(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndInviteToTableViewDisplaySound;
			tmp.Play();
		}
		virtual public void playSndInvitationSent(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndInvitationSentSound;
			tmp.Play();
		}
		virtual public void playSndFriendshipApprovedAppears(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndFriendshipApprovedAppearsSound;
			tmp.Play();
		}
		virtual public void playSndFriendshipApprovedDisappears(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndFriendshipApprovedDisappearsSound;
			tmp.Play();
		}
		virtual public void playSndAccepRequest(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndAccepRequestSound;
			tmp.Play();
		}
		virtual public void playSndFriendRequestAppears(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndFriendRequestAppearsSound;
			tmp.Play();
		}
		virtual public void playSndFriendRequestDisappears(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndFriendRequestDisappearsSound;
			tmp.Play();
		}
		virtual public void playSndCollectAllButton(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndCollectAllButtonSound;
			tmp.Play();
		}
		virtual public void playSndCollectSingleGift(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndCollectSingleGiftSound;
			tmp.Play();
		}
		virtual public void playSndGiftValueUnveil(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndGiftValueUnveilSound;
			tmp.Play();
		}
		virtual public void playSndListAutoScroll(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndListAutoScrollSound;
			tmp.Play();
		}
		virtual public void playSpecialBonusAmountBurnsIntoChips(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).specialBonusAmountBurnsIntoChipsSound;
			tmp.Play();
		}
		virtual public void playSpecialBonusAddedToPlayerBalance(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).specialBonusAddedToPlayerBalanceSound;
			tmp.Play();
		}
		virtual public void playSndSideMenuFriend(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndSideMenuFriendSound;
			tmp.Play();
		}
		virtual public void playSndSideMenuGifts(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndSideMenuGiftsSound;
			tmp.Play();
		}
		virtual public void playSndSideMenuInvite(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndSideMenuInviteSound;
			tmp.Play();
		}
		virtual public void playSndPSCAppearing(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndPSCAppearingSound;
			tmp.Play();
		}
		virtual public void playSndPSCDisappearing(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndPSCDisappearingSound;
			tmp.Play();
		}
		virtual public void playSndTabChange(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndTabChangeSound;
			tmp.Play();
		}
		virtual public void playSndViewDisplay(){
			global::Evtero.Scene.V3.SoundPlayerNode tmp = ((global::heat.views.ext.social.SoundsView)( this.view )).sndViewDisplaySound;
			tmp.Play();
		}
		/// <summary>
		/// This is the only method that goes through SoundPlayerNodeExtensions.stopAndPlay instead
		/// of calling Play on the node. It uses the view's sndCrownsGiftCollectSound field, whose
		/// name does not match the method name.
		/// </summary>
		virtual public void playSndRingBonusCollect(){
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(((global::heat.views.ext.social.SoundsView)( ((global::heat.views.ext.social.SoundsView)( this.view ) ) )).sndCrownsGiftCollectSound);
		}
		/// <summary>
		/// Each cast in the play methods assumes the view is of this type, so this value and those
		/// casts must be changed together.
		/// </summary>
		override public global::System.Type getViewType(){
			return typeof(global::heat.views.ext.social.SoundsView);
		}
		/// <summary>
		/// Only hash selects the case, and field is used only when the lookup falls through to the
		/// base. A caller that passes a key not matching the field name gets the member the key
		/// selects. Each known key returns a new Closure that pairs this instance with a method
		/// name, so the method can be called later by name.
		/// </summary>
		override public object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			// getViewType is listed so it can be found dynamically, like the play methods, even
			// though it overrides a base method.
			case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
			
			case 943157392:
				{
					return new global::haxe.lang.Closure(this, "playSndRingBonusCollect", 943157392);
				}
			
			case 1979840136:
				{
					return new global::haxe.lang.Closure(this, "playSndViewDisplay", 1979840136);
				}
			
			case 1127017744:
				{
					return new global::haxe.lang.Closure(this, "playSndTabChange", 1127017744);
				}
			
			case 1578761514:
				{
					return new global::haxe.lang.Closure(this, "playSndPSCDisappearing", 1578761514);
				}
			
			case 1695109570:
				{
					return new global::haxe.lang.Closure(this, "playSndPSCAppearing", 1695109570);
				}
			
			case 6938100:
				{
					return new global::haxe.lang.Closure(this, "playSndSideMenuInvite", 6938100);
				}
			
			case 149877944:
				{
					return new global::haxe.lang.Closure(this, "playSndSideMenuGifts", 149877944);
				}
			
			case 307709577:
				{
					return new global::haxe.lang.Closure(this, "playSndSideMenuFriend", 307709577);
				}
			
			case 646743866:
				{
					return new global::haxe.lang.Closure(this, "playSpecialBonusAddedToPlayerBalance", 646743866);
				}
			
			case 1332860245:
				{
					return new global::haxe.lang.Closure(this, "playSpecialBonusAmountBurnsIntoChips", 1332860245);
				}
			
			case 1169950607:
				{
					return new global::haxe.lang.Closure(this, "playSndListAutoScroll", 1169950607);
				}
			
			case 565121431:
				{
					return new global::haxe.lang.Closure(this, "playSndGiftValueUnveil", 565121431);
				}
			
			case 2147097421:
				{
					return new global::haxe.lang.Closure(this, "playSndCollectSingleGift", 2147097421);
				}
			
			case 1268188894:
				{
					return new global::haxe.lang.Closure(this, "playSndCollectAllButton", 1268188894);
				}
			
			case 644632908:
				{
					return new global::haxe.lang.Closure(this, "playSndFriendRequestDisappears", 644632908);
				}
			
			case 436729378:
				{
					return new global::haxe.lang.Closure(this, "playSndFriendRequestAppears", 436729378);
				}
			
			case 618157624:
				{
					return new global::haxe.lang.Closure(this, "playSndAccepRequest", 618157624);
				}
			
			case 1778611510:
				{
					return new global::haxe.lang.Closure(this, "playSndFriendshipApprovedDisappears", 1778611510);
				}
			
			case 2025430008:
				{
					return new global::haxe.lang.Closure(this, "playSndFriendshipApprovedAppears", 2025430008);
				}
			
			case 1669356742:
				{
					return new global::haxe.lang.Closure(this, "playSndInvitationSent", 1669356742);
				}
			
			case 1109137832:
				{
					return new global::haxe.lang.Closure(this, "playSndInviteToTableViewDisplay", 1109137832);
				}
			
			case 1174780496:
				{
					return new global::haxe.lang.Closure(this, "playSndInviteToTableCloses", 1174780496);
				}
			
			case 1331846665:
				{
					return new global::haxe.lang.Closure(this, "playSndInviteToTableAppears", 1331846665);
				}
			
			// Unknown keys are handed to the base presenter, so members declared there remain
			// reachable through this lookup.
			default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
		}
		/// <summary>
		/// Dispatch is by hash, the same way as in __hx_getField. The play cases ignore dynargs,
		/// call their method directly and then break, so they return null.
		/// </summary>
		override public object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
			case 807316085:
				{
					// getViewType is not called directly here. It goes through
					// Runtime.slowCallField with the field name and dynargs, and its result is
					// returned to the caller.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
			
			case 943157392:
				{
					// Like every play case, this one calls the method with no arguments, and
					// whatever dynargs holds is discarded.
					this.playSndRingBonusCollect();
					break;
				}
			
			case 1979840136:
				{
					this.playSndViewDisplay();
					break;
				}
			
			case 1127017744:
				{
					this.playSndTabChange();
					break;
				}
			
			case 1578761514:
				{
					this.playSndPSCDisappearing();
					break;
				}
			
			case 1695109570:
				{
					this.playSndPSCAppearing();
					break;
				}
			
			case 6938100:
				{
					this.playSndSideMenuInvite();
					break;
				}
			
			case 149877944:
				{
					this.playSndSideMenuGifts();
					break;
				}
			
			case 307709577:
				{
					this.playSndSideMenuFriend();
					break;
				}
			
			case 646743866:
				{
					this.playSpecialBonusAddedToPlayerBalance();
					break;
				}
			
			case 1332860245:
				{
					this.playSpecialBonusAmountBurnsIntoChips();
					break;
				}
			
			case 1169950607:
				{
					this.playSndListAutoScroll();
					break;
				}
			
			case 565121431:
				{
					this.playSndGiftValueUnveil();
					break;
				}
			
			case 2147097421:
				{
					this.playSndCollectSingleGift();
					break;
				}
			
			case 1268188894:
				{
					this.playSndCollectAllButton();
					break;
				}
			
			case 644632908:
				{
					this.playSndFriendRequestDisappears();
					break;
				}
			
			case 436729378:
				{
					this.playSndFriendRequestAppears();
					break;
				}
			
			case 618157624:
				{
					this.playSndAccepRequest();
					break;
				}
			
			case 1778611510:
				{
					this.playSndFriendshipApprovedDisappears();
					break;
				}
			
			case 2025430008:
				{
					this.playSndFriendshipApprovedAppears();
					break;
				}
			
			case 1669356742:
				{
					this.playSndInvitationSent();
					break;
				}
			
			case 1109137832:
				{
					this.playSndInviteToTableViewDisplay();
					break;
				}
			
			case 1174780496:
				{
					this.playSndInviteToTableCloses();
					break;
				}
			
			case 1331846665:
				{
					this.playSndInviteToTableAppears();
					break;
				}
			
			// Any key not handled here, including keys for base members, is passed to the base
			// together with the original field and dynargs.
			default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			
			}
			// Every play method returns void, so each play case ends here and the caller receives
			// null.
			return default(object);
		}
	}
}
