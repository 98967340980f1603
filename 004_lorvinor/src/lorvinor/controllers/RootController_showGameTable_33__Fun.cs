/*
 * Continuation on the task that builds a table controller. On success it logs the table id, hides
 * the preloader and awaits showGameTableController. The resulting GameResult is handed to
 * RootController_showGameTable_33__Fun_0, and failures at this step go to handleError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The table controller is made: the loading screen goes and the table runs until the player leaves
	/// it.
	/// </summary>
	public class RootController_showGameTable_33__Fun : global::haxe.lang.Function
	{
		public RootController_showGameTable_33__Fun(double tableId, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.tableId = tableId;
			this.self = self;
			this.handleError = handleError;
		}
		
		
		public double tableId;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.IGameTableController> task = ((global::hxasync.Task<global::lorvinor.gametable.IGameTableController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled build leaves the preloader up and shows no table.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// tableId is a double; Runtime.toString turns it into text before it is concatenated
			// into the debug log line.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Show game table ", global::haxe.lang.Runtime.toString(this.tableId)), default(string), null);
			// hidePreloader is called before showGameTableController, so the loading screen is
			// gone when the table appears.
			this.self.hidePreloader();
			global::hxasync.Task<global::lorvinor.gametable.data.GameResult> awaiter = this.self.showGameTableController(task.get_result().@value).getAwaiter();
			// The second continuation, built with handleError, is chained on the task the first
			// continuation returns rather than on awaiter. This method returns without waiting for
			// either continuation.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.gametable.data.GameResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_showGameTable_33__Fun_0(this.self, this.handleError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_showGameTable_39__Fun(this.handleError), null, null);
			return null;
		}
		
	}
}
