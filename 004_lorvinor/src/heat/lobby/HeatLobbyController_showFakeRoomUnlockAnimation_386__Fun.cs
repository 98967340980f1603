namespace heat.lobby
{
	/// <summary>
	/// The delayed step of showFakeRoomUnlockAnimation: the last room plays the unlock as an
	/// unlock from the server would (popups paused, screen off, the unlock sounds), and
	/// onRoomUnlockComplete undoes it at the end.
	/// </summary>
	public class HeatLobbyController_showFakeRoomUnlockAnimation_386__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showFakeRoomUnlockAnimation_386__Fun(global::heat.lobby.HeatLobbyController me) : base(0, 0)
		{
			this.me = me;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this.me._serverPopupController.set_paused(true);
			this.me._lobbyScreen.disable(true);
			this.me._soundController.initializeRoomUnlockSounds();
			((global::Evtero.Scene.V3.ContainerNode) (this.me._lobbyScreen.view) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this.me._soundController.getRoomUnlockSounds()) ));
			this.me._lobbyScreen.roomUnclockCompleted.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onRoomUnlockComplete", 614717463));
			this.me._lobbyScreen.showRoomUnlockAnimation(-1.0, this.me._userDataProvider.userLevel);
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
	}
}
