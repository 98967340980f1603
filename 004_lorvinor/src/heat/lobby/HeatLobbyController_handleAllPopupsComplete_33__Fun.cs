namespace heat.lobby
{
	/// <summary>
	/// Runs when the base lobby has handled the end of the popups: every in-app is closed now, so the
	/// lobby goes on (its notices, the megabonus view, the noise) and the online friends' notices
	/// start.
	/// </summary>
	public class HeatLobbyController_handleAllPopupsComplete_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_handleAllPopupsComplete_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function failTask) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
			this.taskCompletionSource = taskCompletionSource;
			this.failTask = failTask;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.me._allInAppClosed = true;
			this.me.continueLobby();
			this.me.startOnlineFriendsFlow();
			this.taskCompletionSource.setResult(null);
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function failTask;
		
	}
}
