using System;
using haxe;
using haxe.lang;
using core.controllers.infra.events;
namespace heat.lobby{
	/// <summary>
	/// Event with no data that asks the lobby to hide the megabonus tooltip.
	/// </summary>
	[Serializable]
	public class HideMegabonusTooltipEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public    HideMegabonusTooltipEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    HideMegabonusTooltipEvent() {
			global::heat.lobby.HideMegabonusTooltipEvent.__hx_ctor_heat_lobby_HideMegabonusTooltipEvent(this);
		}
		
		
		public static   void __hx_ctor_heat_lobby_HideMegabonusTooltipEvent(global::heat.lobby.HideMegabonusTooltipEvent __hx_this) {
		}
		
		
	}
}
