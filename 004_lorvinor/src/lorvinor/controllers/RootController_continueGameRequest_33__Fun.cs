/*
 * Runs when the continue-game controller's task ends and passes its outcome on to the code
 * awaiting continueGameRequest. If the task faulted or was cancelled, its error goes to
 * handleErrorOnLogin and nothing else happens. Otherwise the controller is removed from the
 * RootController and disposed, and then the ContinueGameResult is set on completion. An exception
 * thrown while setting it goes to the same handler, unwrapped from HaxeException when it is one.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The continue controller ended: it goes, and its result (the game's round and chat, or the error)
	/// is continueGameRequest's.
	/// </summary>
	public class RootController_continueGameRequest_33__Fun : global::haxe.lang.Function
	{
		public RootController_continueGameRequest_33__Fun(global::lorvinor.controllers.ContinueGameController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin, global::hxasync.TaskCompletionSource<global::lorvinor.controllers.ContinueGameResult> completion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.ContinueGameController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.controllers.ContinueGameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task arrives in the object slot. When that slot holds Runtime.undefined, it is
			// read from the float slot instead, and in both cases it is cast to the task type.
			global::hxasync.Task<global::lorvinor.controllers.ContinueGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.ContinueGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal and disposal happen before completion is set, so the controller is gone when
			// awaiting code sees the result. A faulted task skips both steps.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				this.completion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				// The caught exception is stored in Exceptions.exception before the handler is
				// called.
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
