/*
 * Adds rocket visuals to a target-list competitor entry on top of TargetCompetitorPresenter. It
 * can switch a rocket glow on or off and can play a jump-to-place animation for places 1 to 3,
 * both through the inherited view. Both methods are also reachable through the Haxe runtime's
 * name-hash dispatch: __hx_getField returns them as closures bound to this instance, and
 * __hx_invokeField calls them with converted dynamic arguments. Any other hash goes to the base
 * class.
 */
using System;
using haxe.lang;
using Autofac;
using Evtero.Fsm;
using lorvinor.events;
using lorvinor.models;
using lorvinor.utils;
using Evtero.Actions;
using Evtero.Actions.Interval;
using Evtero.Scene.V3;
using sydenor.common.network;
using Evtero;

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace lorvinor.targetlist{
	public class TargetCompetitorWithRocketsPresenter : global::lorvinor.targetlist.TargetCompetitorPresenter {
		
		/// <summary>
		/// Bare constructor: it only runs the base bare constructor and sets up no services; the
		/// full constructor below relies on it before running the static initialiser.
		/// </summary>
		public TargetCompetitorWithRocketsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Full constructor: builds the bare object first, then runs the static initialiser with
		/// the three services.
		/// </summary>
		public TargetCompetitorWithRocketsPresenter(global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter.__hx_ctor_pf_targetlist_TargetCompetitorWithRocketsPresenter(this, soundController, webImageLoader, eventDispatcher);
		}
		
		
		/// <summary>
		/// Static initialiser kept apart from the constructor so it can be run on an existing
		/// instance; it adds no state of its own and forwards all three services to the base
		/// initialiser.
		/// </summary>
		public static void __hx_ctor_pf_targetlist_TargetCompetitorWithRocketsPresenter(global::lorvinor.targetlist.TargetCompetitorWithRocketsPresenter __hx_this, global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.events.EventDispatcher eventDispatcher) {
			global::lorvinor.targetlist.TargetCompetitorPresenter.__hx_ctor_pf_targetlist_TargetCompetitorPresenter(((global::lorvinor.targetlist.TargetCompetitorPresenter) (__hx_this) ), soundController, webImageLoader, eventDispatcher);
		}
		
		
		/// <summary>
		/// True shows the rocket glow on the view, and false switches it to the empty glow state.
		/// </summary>
		public virtual void displayRocketGlow(bool display) {
			if (display) {
				this.view.userItem_GlowUserRoket();
			}
			else {
				this.view.userItem_GlowUserRoketEmpty();
			}
			
		}
		
		
		/// <summary>
		/// Plays the rocket jump to place 1, 2 or 3.
		/// </summary>
		public virtual void startRocketJumpPlaceAnim(int position) {
			switch (position) {
				case 1:
				{
					this.view.userItem_PlaceRocketTo1();
					break;
				}
				
				
				case 2:
				{
					this.view.userItem_PlaceRocketTo2();
					break;
				}
				
				
				case 3:
				{
					this.view.userItem_PlaceRocketTo3();
					break;
				}
				
				
				// Any other position, such as 0, 4 or a negative value, does nothing.
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Looks up a member by the hash of its name. The two rocket methods come back as closures
		/// bound to this instance, so dynamic callers can invoke them later.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 429, 162
				switch (hash) {
					case 486750435:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("displayRocketGlow"), 486750435);
					}
					
					
					case 1116784756:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("startRocketJumpPlaceAnim"), 1116784756);
					}
					
					
					default:
					{
						// Unknown hashes, including all inherited members, go to the base lookup
						// with the same flags.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				#pragma warning restore 429, 162
			}
		}
		
		
		/// <summary>
		/// Calls a method chosen by name hash with arguments from a dynamic array. Element 0 is
		/// converted with Runtime.toBool or Runtime.toInt, so dynargs must hold at least one
		/// element for the two rocket methods.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				#pragma warning disable 429, 162
				switch (hash) {
					case 486750435:
					{
						this.displayRocketGlow(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
						break;
					}
					
					
					case 1116784756:
					{
						this.startRocketJumpPlaceAnim(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					default:
					{
						// Any other hash is passed to the base class, and its result is returned
						// as is.
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#pragma warning restore 429, 162
			}
			
			// Both rocket methods return nothing, so a handled call yields null.
			return default(object);
		}
		
		
	}
}
