/*
 * Continuation for the table controller's result task. On failure or cancellation the error goes
 * to onError1 and the table is left in place. On success the table is torn down in a fixed order
 * before completion receives its GameResult. So whoever awaits completion resumes only after the
 * table has been unregistered, removed and disposed.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The table ended: its handler leaves the navigation stack, the table goes, the player's
	/// statistics and social data are read again, and the table's result is the result.
	/// </summary>
	public class RootController_showGameTableController_33__Fun : global::haxe.lang.Function
	{
		public RootController_showGameTableController_33__Fun(global::lorvinor.gametable.IGameTableController gameController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onError1, global::hxasync.TaskCompletionSource<global::lorvinor.gametable.data.GameResult> completion) : base(1, 0)
		{
			this.gameController = gameController;
			this.self = self;
			this.onError1 = onError1;
			this.completion = completion;
		}
		
		
		public global::lorvinor.gametable.IGameTableController gameController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onError1;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.gametable.data.GameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.gametable.data.GameResult> task = ((global::hxasync.Task<global::lorvinor.gametable.data.GameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError1.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The cancellable handler is unregistered first, while gameController is still live,
			// so the navigation stack keeps no handler that belongs to a disposed table.
			this.self._navigationStack.unregister(this.gameController.get_cancellableHandler());
			this.self.removeController(this.gameController);
			this.gameController.Dispose();
			// updatePGPInfo is called before completion is set, so it has already been started
			// when callers of completion resume.
			this.self.updatePGPInfo();
			try
			{
				// A throw from setResult is recorded in Exceptions.exception and sent to onError1,
				// with a HaxeException unwrapped to its obj.
				this.completion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError1.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
