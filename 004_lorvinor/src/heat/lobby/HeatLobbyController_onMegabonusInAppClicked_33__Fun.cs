/*
 * Continuation for the megabonus started by a server popup's MEGA_BONUS result. When that task
 * ends, it lets the server popup controller run again and sends any fault or cancellation to
 * onError.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the megabonus popup the in-app opened has ended: the server popups go on.
	/// </summary>
	public class HeatLobbyController_onMegabonusInAppClicked_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_onMegabonusInAppClicked_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// The unpause comes before the outcome check, so a failed or cancelled megabonus never
			// leaves server popups paused.
			this.me._serverPopupController.set_paused(false);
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
