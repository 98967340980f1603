namespace heat.lobby.league {
	/// <summary>
	/// Asks the lobby's league panel to open the playoffs schedule popup; withoutDelay opens it
	/// at once instead of after the panel's own wait.
	/// </summary>
	public class ShowPlayoffsScheduleEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent {
		public ShowPlayoffsScheduleEvent(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ShowPlayoffsScheduleEvent(global::haxe.lang.Null<bool> withoutDelay) {
			global::heat.lobby.league.ShowPlayoffsScheduleEvent.__hx_ctor_heat_lobby_league_ShowPlayoffsScheduleEvent(this, withoutDelay);
		}
		
		
		public static void __hx_ctor_heat_lobby_league_ShowPlayoffsScheduleEvent(global::heat.lobby.league.ShowPlayoffsScheduleEvent __hx_this, global::haxe.lang.Null<bool> withoutDelay) {
			__hx_this.withoutDelay = ( withoutDelay.hasValue && withoutDelay.@value );
		}
		
		
		public bool withoutDelay;
		
	}
}
