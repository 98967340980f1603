/*
 * Continuation for the social center popup's result. The popup controller is always removed and
 * disposed and music restored before the outcome is checked. A fault or cancellation goes to
 * onError. A result with index 1 carries a game id: it is joined right away and
 * taskCompletionSource is completed. Any other result waits for updateLobby and hands the
 * completion source to step _0.
 */
namespace heat.lobby
{
	/// <summary>
	/// Runs when the social center has closed: it leaves the lobby and the music comes back. Joining a
	/// friend's table takes the player there; otherwise the lobby reloads, for the chips of the gifts
	/// collected in it.
	/// </summary>
	public class HeatLobbyController_showSocialCenterPopup_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_showSocialCenterPopup_33__Fun(global::heat.socialcenter.popup.SocialCenterPopupController sc, global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.sc = sc;
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::heat.socialcenter.popup.SocialCenterPopupResultType> task = ((global::hxasync.Task<global::heat.socialcenter.popup.SocialCenterPopupResultType>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// sc leaves the lobby's children before it is disposed.
			this.me.removeController(this.sc);
			this.sc.Dispose();
			this.me._lobbyScreen.normalizeBgMusicVolume();
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::heat.socialcenter.popup.SocialCenterPopupResultType result = task.get_result().@value;
			if (( result.index == 1 ))
			{
				this.me.joinGame(global::haxe.lang.Runtime.toDouble(result.@params[0]));
				// The task is completed right after joinGame; this path never reloads the lobby.
				this.taskCompletionSource.setResult(null);
				return null;
			}
			
			// updateLobby runs for every other result, a plain close included.
			global::hxasync.Task<global::Unit> awaiter = this.me.updateLobby().getAwaiter();
			// This path does not complete taskCompletionSource itself. It passes the source and
			// failTask to _0 and chains a continuation built from onError after it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::heat.lobby.HeatLobbyController_showSocialCenterPopup_33__Fun_0(this.me, this.onError, this.taskCompletionSource, this.failTask), null, null).continueWith<object>(new global::heat.lobby.HeatLobbyController_showSocialCenterPopup_39__Fun(this.onError), null, null);
			return null;
		}
		
		
		public global::heat.socialcenter.popup.SocialCenterPopupController sc;
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
