namespace lorvinor.controllers
{
	/// <summary>
	/// The lobby shows: the gates open over it; a failure goes on to handleErrorOnLobbyLoading.
	/// </summary>
	public class RootController_loadLobby_33__Fun_2 : global::haxe.lang.Function
	{
		public RootController_loadLobby_33__Fun_2(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLobbyLoading) : base(1, 0)
		{
			this.self = self;
			this.handleErrorOnLobbyLoading = handleErrorOnLobbyLoading;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLobbyLoading;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLobbyLoading.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The lobby shows: the gates that closed over the table on leaving it open over the lobby.
			this.self.openGates();
			return null;
		}
		
	}
}
