/*
 * Continuation for the social center opened from the gifts button. It attaches onGifts to the
 * button's signal again and reports a failed or cancelled task to onError.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the social center opened from the gifts button has closed: the button opens it again.
	/// </summary>
	public class HeatLobbyController_onGifts_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_onGifts_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// This runs before the outcome check, so the gifts button listens again even when the
			// social center failed or was cancelled.
			this.me._lobbyScreen.bottomPanel.openGiftsButtonClicked.@add(new global::haxe.lang.Closure(((object) (this.me) ), @"onGifts", 708350180));
			// The task's result is never read; only a fault or cancellation leads anywhere, and it
			// goes to onError.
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
