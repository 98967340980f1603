namespace lorvinor.controllers
{
	/// <summary>
	/// The megabonus is over: players of the table group go back to a table like the one they left (its
	/// minimum buy-in or below), the others to the lobby.
	/// </summary>
	public class RootController_openMegabonus_33__Fun : global::haxe.lang.Function
	{
		public RootController_openMegabonus_33__Fun(double minBuyOfOriginalTable, string gameMode, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLobbyLoading) : base(1, 0)
		{
			this.minBuyOfOriginalTable = minBuyOfOriginalTable;
			this.gameMode = gameMode;
			this.self = self;
			this.handleErrorOnLobbyLoading = handleErrorOnLobbyLoading;
		}
		
		
		public double minBuyOfOriginalTable;
		
		public string gameMode;
		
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
			
			if (( this.self._abTestProvider.getGameAfterMegabonusGroup() == 1 ))
			{
				this.self.openTableWithMinBuyInOrBelow(this.minBuyOfOriginalTable, this.gameMode);
			}
			else
			{
				this.self.backToLobby();
			}
			
			return null;
		}
		
	}
}
