using System;
using haxe;
using haxe.lang;
using core.controllers.infra.events;
namespace heat.lobby{
	/// <summary>
	/// Event with no data that asks the lobby to show the megabonus tooltip, when the lobby allows it.
	/// </summary>
	[Serializable]
	public class ShowMegabonusTooltipEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public    ShowMegabonusTooltipEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public    ShowMegabonusTooltipEvent() {
			global::heat.lobby.ShowMegabonusTooltipEvent.__hx_ctor_heat_lobby_ShowMegabonusTooltipEvent(this);
		}
		
		
		public static   void __hx_ctor_heat_lobby_ShowMegabonusTooltipEvent(global::heat.lobby.ShowMegabonusTooltipEvent __hx_this) {
		}
		
		
	}
}
