/*
 * Runs when the table lookup in openHighestAffordableTable ends. A fault goes to onError1. A null
 * table is logged with the caller tag and the lobby is started. Otherwise the player is registered
 * for the table's minimumBuyIn and gameMode, and
 * RootController_openHighestAffordableTable_33__Fun_0 handles the result. caller is carried
 * through only to tag log lines.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The table is chosen: the player is registered at it. With no table, the lobby opens.
	/// </summary>
	public class RootController_openHighestAffordableTable_33__Fun : global::haxe.lang.Function
	{
		public RootController_openHighestAffordableTable_33__Fun(string caller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1) : base(1, 0)
		{
			this.caller = caller;
			this.self = self;
			this.onError1 = onError1;
		}
		
		
		public string caller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.data.dto.LobbyTableDTO> task = ((global::hxasync.Task<global::lorvinor.data.dto.LobbyTableDTO>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.data.dto.LobbyTableDTO table = task.get_result().@value;
			// A null result means no table was found; this is not an error.
			if (( table == null ))
			{
				// For example, caller "login" logs "[login] No table to open." before the lobby
				// starts.
				global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("[", this.caller), "] No table to open."), default(string), null);
				this.self.startLobby();
				return null;
			}
			
			// The third registerGame argument is an empty Null<double>, so no value is given for
			// it.
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult> awaiter = this.self.registerGame(table.minimumBuyIn, table.gameMode, default(global::haxe.lang.Null<double>)).getAwaiter();
			// table and caller are captured so the next step can save and open this same table;
			// the trailing continuation holds onError1 only.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.controllers.RegisterGameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_openHighestAffordableTable_33__Fun_0(table, this.caller, this.self, this.onError1), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_openHighestAffordableTable_39__Fun_3(this.onError1), null, null);
			return null;
		}
		
	}
}
