namespace heat.lobby
{
	/// <summary>
	/// Runs when the profile popup has ended: it leaves the lobby, another one may open, and the
	/// lobby's noise comes back.
	/// </summary>
	public class HeatLobbyController_showProfilePopup_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showProfilePopup_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			this.me.removeController(this.me._playerProfileController);
			this.me._playerProfileController = null;
			this.me._lobbyScreen.unblockNoise();
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
			}
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
	}
}
