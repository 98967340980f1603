namespace heat.lobby
{
	/// <summary>
	/// Runs when the online friends are in: they queue for their notices, the first is tried, and the
	/// next request is scheduled. A failed request only schedules the next one.
	/// </summary>
	public class HeatLobbyController_loadAndShowOnlineFriends_33__Fun : global::haxe.lang.Function
	{
		public HeatLobbyController_loadAndShowOnlineFriends_33__Fun(global::heat.lobby.HeatLobbyController me, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.me = me;
			this.onError = onError;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.me.scheduleOnlineFriendsUpdate();
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			if (( ( result.index == 0 ) && ( ((global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO) (result.@params[0]) ).result != null ) ))
			{
				this.me._onlineFriends = ((global::lorvinor.invitefriends.communication.dto.response.OnlineFriendsDTO) (result.@params[0]) ).result.copy();
				this.me.showNextOnlineFriendMessage();
			}
			
			this.me.scheduleOnlineFriendsUpdate();
			return null;
		}
		
		
		public global::heat.lobby.HeatLobbyController me;
		
		public global::haxe.lang.Function onError;
		
	}
}
