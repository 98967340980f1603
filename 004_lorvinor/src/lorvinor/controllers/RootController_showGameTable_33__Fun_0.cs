/*
 * Last step of showGameTable. It receives the finished table's GameResult task. A success passes
 * the value to processGameControllerResult, and a failure or cancellation passes the error to
 * handleError.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player left the table: where the result leads, the game goes.
	/// </summary>
	public class RootController_showGameTable_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_showGameTable_33__Fun_0(global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError) : base(1, 0)
		{
			this.self = self;
			this.handleError = handleError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.data.GameResult> task = ((global::hxasync.Task<global::lorvinor.gametable.data.GameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Nothing from processGameControllerResult is awaited or returned here; the
			// continuation ends with null on both paths.
			this.self.processGameControllerResult(task.get_result().@value);
			return null;
		}
		
	}
}
