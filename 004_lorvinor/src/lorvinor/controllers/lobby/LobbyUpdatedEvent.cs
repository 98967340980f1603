namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Sent down the lobby's child controllers each time new lobby data is in: its player, rooms,
	/// promotions and popups.
	/// </summary>
	public class LobbyUpdatedEvent : global::haxe.lang.HxObject, global::core.controllers.infra.events.IEvent
	{
		public LobbyUpdatedEvent(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LobbyUpdatedEvent(global::lorvinor.data.dto.LobbyDTO data)
		{
			global::lorvinor.controllers.lobby.LobbyUpdatedEvent.__hx_ctor_pf_controllers_lobby_LobbyUpdatedEvent(this, data);
		}
		
		
		public static void __hx_ctor_pf_controllers_lobby_LobbyUpdatedEvent(global::lorvinor.controllers.lobby.LobbyUpdatedEvent __hx_this, global::lorvinor.data.dto.LobbyDTO data)
		{
			__hx_this.data = data;
		}
		
		
		public global::lorvinor.data.dto.LobbyDTO data;
		
	}
}
