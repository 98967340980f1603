/*
 * Ends registerGame. When the RegisterGameController's result arrives, the controller is detached
 * and disposed. The result is then set on the completion source shared with
 * RootController_registerGame_33__Fun. A faulted or cancelled result task goes to handleError and
 * leaves the controller attached and undisposed.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The registration ended: its controller goes, and its result is registerGame's.
	/// </summary>
	public class RootController_registerGame_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_registerGame_33__Fun_0(global::lorvinor.controllers.RegisterGameController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleError, global::hxasync.TaskCompletionSource<global::lorvinor.controllers.RegisterGameResult> completion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.handleError = handleError;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.RegisterGameController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleError;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.controllers.RegisterGameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.RegisterGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal comes before Dispose, and both come before setResult, so the controller is
			// gone before the result is published.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// The RegisterGameResult is forwarded unchanged; this step does not inspect it.
				this.completion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				// The exception is stored in haxe.lang.Exceptions.exception, and a HaxeException
				// is unwrapped to its obj before handleError gets it.
				global::haxe.lang.Exceptions.exception = ex;
				this.handleError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
