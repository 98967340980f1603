/*
 * Plays the rings popup's sounds from a SoundsRingsPopupView, driven by view event names. onInit
 * wraps the background sound node in a SoundPlayer, so onInit has to run before any of the methods
 * that use it. Play, stop and fade-in all work through that player, and Dispose releases it.
 * playForEvent maps a fixed set of names to sound nodes and routes names with the announcer prefix
 * to a lookup by node id. Anything else only logs a warning.
 */
using haxe.lang;
using System;
using lorvinor.sound;
using Evtero.Scene.V3;
using lorvinor.log;
using heat.views.ext.rings.sounds;
using System.Collections.Generic;
namespace heat.rings.popup{
		public class RingsPopupSoundsPresenter : BaseSoundsPresenter<object> , global::System.IDisposable, global::hxautofac.IInjectable{
				/// <summary>
				/// Passed as a double to fadeIn by fadeInBgMusic; as a public static field, a
				/// change affects every later fade-in.
				/// </summary>
				public static int BG_MUSIC_FADE_IN_DURATION = 700;
				/// <summary>
				/// Skips this class's setup, unlike the parameterless constructor.
				/// </summary>
				public RingsPopupSoundsPresenter( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){
				}
				public RingsPopupSoundsPresenter() : base(haxe.lang.EmptyObject.EMPTY){
					global::heat.rings.popup.RingsPopupSoundsPresenter.__hx_ctor_heat_rings_popup_RingsPopupSoundsPresenter(this);
				}
				public static void __hx_ctor_heat_rings_popup_RingsPopupSoundsPresenter( global::heat.rings.popup.RingsPopupSoundsPresenter __hx_this ){
					// The only setup is the base presenter's constructor body; the background
					// player isn't built until onInit.
					global::lorvinor.sound.BaseSoundsPresenter<object>.__hx_ctor_pf_sound_BaseSoundsPresenter<object>(((global::lorvinor.sound.BaseSoundsPresenter<object>) (((global::lorvinor.sound.BaseSoundsPresenter<object>) (__hx_this)) )) );
				}
				public override global::System.Type getViewType(){
					return typeof(global::heat.views.ext.rings.sounds.SoundsRingsPopupView);
				}
				/// <summary>
				/// Builds the background player from sndRingsPopupBackgroundSound and the view's
				/// frame pulse, passing true as the optional third argument.
				/// </summary>
				public override void onInit(){
					global::heat.views.ext.rings.sounds.SoundsRingsPopupView view = ((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view) );
					this._ringBackgroundSound = new global::lorvinor.sound.SoundPlayer(((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).sndRingsPopupBackgroundSound, ((global::Evtero.Scene.V3.SceneFramePulse) (view.FramePulse) ), new global::haxe.lang.Null<bool>(true, true));
				}
				/// <summary>
				/// Releases the background player, which exists only after onInit.
				/// </summary>
				public virtual void Dispose(){
					this._ringBackgroundSound.Dispose();
				}
				/// <summary>
				/// Each known name restarts its own node through stopAndPlay;
				/// sndRingsPopupBackground instead goes through playBgMusic and the shared
				/// background player.
				/// </summary>
				public virtual void playForEvent( string eventName ){
					string name = eventName;
					switch (name){
						case "sndRingStoryClosing":
						{
							((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).sndRingStoryClosingSound.stopAndPlay();
							break;
						}
						
						
						case "sndRingStoryOpening":
						{
							((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).sndRingStoryOpeningSound.stopAndPlay();
							break;
						}
						
						
						case "sndRingUnlockedOpening":
						{
							((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).sndRingUnlockedOpeningSound.stopAndPlay();
							break;
						}
						
						
						case "sndRingsPopupBackground":
						{
							this.playBgMusic();
							break;
						}
						
						
						case "sndScreesTransition":
						{
							((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).sndScreesTransitionSound.stopAndPlay();
							break;
						}
						
						
						default:
						{
							// Any other name is checked against the 24-character prefix
							// "sndAnnouncerRingUnlocked". For example "sndAnnouncerRingUnlocked2"
							// matches and is looked up by its full name as a node id, while
							// "sndUnknown" only logs a warning.
							string subtype = global::haxe.lang.StringExt.substring(eventName, 0, new global::haxe.lang.Null<int>(24, true));
							if (global::System.String.Equals(subtype, "sndAnnouncerRingUnlocked")) {
								this.playRingUnlockedAnnouncerSound(eventName);
							}
							else {
								global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", "RingsPopupSoundsPresenter"), "] Unhandled sound view event: "), eventName), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playForEvent", "heat.rings.popup.RingsPopupSoundsPresenter", "RingsPopupSoundsPresenter.hx"}, new int[]{1981972957}, new double[]{42}));
							}
							
							break;
						}
						
					}
				}
				public virtual void stopBgMusic(){
					this._ringBackgroundSound.stop();
				}
				/// <summary>
				/// Starts the background player straight away, without the fade that fadeInBgMusic
				/// uses.
				/// </summary>
				public virtual void playBgMusic(){
					this._ringBackgroundSound.play();
				}
				public virtual void fadeInBgMusic(){
					this._ringBackgroundSound.fadeIn(new global::haxe.lang.Null<double>(((double) (global::heat.rings.popup.RingsPopupSoundsPresenter.BG_MUSIC_FADE_IN_DURATION) ), true), default(global::haxe.lang.Null<double>), null);
				}
				/// <summary>
				/// Restarts the sound node found for soundName; when none is found it logs a
				/// warning naming the sound instead of throwing.
				/// </summary>
				public virtual void playRingUnlockedAnnouncerSound( string soundName ){
					global::Evtero.Scene.V3.SoundPlayerNode sound = this.getRingUnlockedAnnouncerSound(soundName);
					if (sound != default(global::Evtero.Scene.V3.SoundPlayerNode)) {
						sound.stopAndPlay();
					}
					else {
						global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", "RingsPopupSoundsPresenter"), "] playRingUnlockedAnnouncerSound Unable to find ring unlocked sound "), soundName), "."), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"playRingUnlockedAnnouncerSound", "heat.rings.popup.RingsPopupSoundsPresenter", "RingsPopupSoundsPresenter.hx"}, new int[]{1981972957}, new double[]{63}));
					}
				}
				/// <summary>
				/// Finds the view node whose id equals soundName, collects SoundPlayerNode matches
				/// from it with FindByType and returns the first. It returns null when the id isn't
				/// found or no sound node turns up, so callers have to check.
				/// </summary>
				public virtual global::Evtero.Scene.V3.SoundPlayerNode getRingUnlockedAnnouncerSound( string soundName ){
					string nodeId = soundName;
					global::Evtero.Scene.V3.ControlNode node = ((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (((global::heat.views.ext.rings.sounds.SoundsRingsPopupView) (this.view)) )).FindById<global::Evtero.Scene.V3.ControlNode>(nodeId);
					if (node == default(global::Evtero.Scene.V3.ControlNode)) {
						return default(global::Evtero.Scene.V3.SoundPlayerNode);
					}
					global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> tmp = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
					global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> found = tmp;
					node.FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(found);
					global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> result = null;
					if (found == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>)) {
						result = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
					}
					else {
						result = found;
					}
					if (result.Count == 0) {
						return default(global::Evtero.Scene.V3.SoundPlayerNode);
					}
					return result[0];
				}
				/// <summary>
				/// Only _ringBackgroundSound is writable here; every other hash goes to the base
				/// class.
				/// </summary>
				public override object __hx_setField( string field, int hash, object value, bool handleProperties ){
					unchecked {
						if (hash == 1469140786) {
							this._ringBackgroundSound = ((global::lorvinor.sound.SoundPlayer) (value) );
							return value;
						}
						else {
							return base.__hx_setField(field, hash, value, handleProperties);
						}
					}
				}
				/// <summary>
				/// Method names give closures bound to this instance; _ringBackgroundSound is
				/// returned as it is.
				/// </summary>
				public override object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ){
					unchecked {
						switch (hash){
							case 1004257775:
							{
								return new global::haxe.lang.Closure(this, "getRingUnlockedAnnouncerSound", 1004257775);
							}
							
							
							case 1295592653:
							{
								return new global::haxe.lang.Closure(this, "playRingUnlockedAnnouncerSound", 1295592653);
							}
							
							
							case 768917023:
							{
								return new global::haxe.lang.Closure(this, "fadeInBgMusic", 768917023);
							}
							
							
							case 31277324:
							{
								return new global::haxe.lang.Closure(this, "playBgMusic", 31277324);
							}
							
							
							case 221904062:
							{
								return new global::haxe.lang.Closure(this, "stopBgMusic", 221904062);
							}
							
							
							case 2065845861:
							{
								return new global::haxe.lang.Closure(this, "playForEvent", 2065845861);
							}
							
							
							case 144550015:
							{
								return new global::haxe.lang.Closure(this, "Dispose", 144550015);
							}
							
							
							case 1749369807:
							{
								return new global::haxe.lang.Closure(this, "onInit", 1749369807);
							}
							
							
							case 807316085:
							{
								return new global::haxe.lang.Closure(this, "getViewType", 807316085);
							}
							
							
							case 1469140786:
							{
								return this._ringBackgroundSound;
							}
							
							
							default:
							{
								return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
							}
							
						}
					}
				}
				public override object __hx_invokeField( string field, int hash, global::Array dynargs ){
					unchecked {
						switch (hash){
							// The hashes that __hx_getField maps to getViewType and onInit are
							// dispatched by name through slowCallField rather than by a direct
							// call.
							case 807316085:
							case 1749369807:
							{
								return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
							}
							
							
							case 1004257775:
							{
								return this.getRingUnlockedAnnouncerSound(global::haxe.lang.Runtime.toString(dynargs[0]));
							}
							
							
							case 1295592653:
							{
								this.playRingUnlockedAnnouncerSound(global::haxe.lang.Runtime.toString(dynargs[0]));
								break;
							}
							
							
							case 768917023:
							{
								this.fadeInBgMusic();
								break;
							}
							
							
							case 31277324:
							{
								this.playBgMusic();
								break;
							}
							
							
							case 221904062:
							{
								this.stopBgMusic();
								break;
							}
							
							
							case 2065845861:
							{
								this.playForEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
								break;
							}
							
							
							case 144550015:
							{
								this.Dispose();
								break;
							}
							
							
							default:
							{
								return base.__hx_invokeField(field, hash, dynargs);
							}
							
						}
					}
					return default(object);
				}
				/// <summary>
				/// Lists _ringBackgroundSound before the base class's fields.
				/// </summary>
				public override void __hx_getFields( global::Array<object> baseArr ){
					baseArr.push("_ringBackgroundSound");
					{
						base.__hx_getFields(baseArr);
					}
				}
				/// <summary>
				/// Null until onInit; every background music method and Dispose go through it.
				/// </summary>
				public global::lorvinor.sound.SoundPlayer _ringBackgroundSound = default(global::lorvinor.sound.SoundPlayer);
		}
}
