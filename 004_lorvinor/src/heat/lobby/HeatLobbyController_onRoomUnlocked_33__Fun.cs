namespace heat.lobby
{
	/// <summary>
	/// Runs when the room unlocked popup has been closed: it leaves the lobby and the unlock is over,
	/// as after the inline animation (the screen takes taps again, the popups go on, the unlock sounds
	/// go).
	/// </summary>
	public class HeatLobbyController_onRoomUnlocked_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_onRoomUnlocked_33__Fun(global::lorvinor.serverpopup.ServerPopupResult serverPopupResult, global::lorvinor.controllers.popup.RoomUnlockPopupController ctrl, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.serverPopupResult = serverPopupResult;
			this.ctrl = ctrl;
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this.me.removeController(this.ctrl);
			this.ctrl.Dispose();
			this.me.onRoomUnlockComplete();
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
			}
			return null;
		}
		
		
		public global::lorvinor.serverpopup.ServerPopupResult serverPopupResult;
		
		public global::lorvinor.controllers.popup.RoomUnlockPopupController ctrl;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
	}
}
