/*
 * Event with no fields and no behaviour beyond implementing IEvent, so its type alone is what a
 * receiver can act on.
 */
using System;
using haxe;
using haxe.lang;
using core.controllers.infra.events;
namespace heat.lobby{
	[Serializable]
	public class UnblockPersonalOfferButtonNoiseEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public    UnblockPersonalOfferButtonNoiseEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    UnblockPersonalOfferButtonNoiseEvent() {
			global::heat.lobby.UnblockPersonalOfferButtonNoiseEvent.__hx_ctor_heat_lobby_UnblockPersonalOfferButtonNoiseEvent(this);
		}
		
		
		/// <summary>
		/// Initializer with nothing to set, because the class holds no state.
		/// </summary>
		public static   void __hx_ctor_heat_lobby_UnblockPersonalOfferButtonNoiseEvent(global::heat.lobby.UnblockPersonalOfferButtonNoiseEvent __hx_this) {
		}
		
		
	}
}
