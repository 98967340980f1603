using System;
using haxe;
using haxe.lang;
using core.controllers.infra.events;
namespace heat.lobby{
	/// <summary>
	/// Event with no data that mutes the personal offer button's noise while something covers the lobby. Only its type carries meaning to listeners.
	/// </summary>
	[Serializable]
	public class BlockPersonalOfferButtonNoiseEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public    BlockPersonalOfferButtonNoiseEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    BlockPersonalOfferButtonNoiseEvent() {
			global::heat.lobby.BlockPersonalOfferButtonNoiseEvent.__hx_ctor_heat_lobby_BlockPersonalOfferButtonNoiseEvent(this);
		}
		
		
		public static   void __hx_ctor_heat_lobby_BlockPersonalOfferButtonNoiseEvent(global::heat.lobby.BlockPersonalOfferButtonNoiseEvent __hx_this) {
		}
		
		
	}
}
