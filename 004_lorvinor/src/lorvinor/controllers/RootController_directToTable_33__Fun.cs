/*
 * Continuation of directToTable. When the awaited Unit task ends normally, a debug line tagged
 * with caller is logged and openHighestAffordableTable is called. When the task faulted or was
 * cancelled, its error goes to showGameTableCatch and no table is opened.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The statistics, league data and features are in: the player goes to the highest table he can
	/// afford.
	/// </summary>
	public class RootController_directToTable_33__Fun : global::haxe.lang.Function
	{
		public RootController_directToTable_33__Fun(string caller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function showGameTableCatch) : base(1, 0)
		{
			this.caller = caller;
			this.self = self;
			this.showGameTableCatch = showGameTableCatch;
		}
		
		
		public string caller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function showGameTableCatch;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.showGameTableCatch.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// With caller "login", for example, the logged message reads "[login] The player goes
			// straight to a table."
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.caller), "] The player goes straight to a table."), default(string), null);
			this.self.openHighestAffordableTable();
			return null;
		}
		
	}
}
