/*
 * Second continuation of joinGameRequest. When the join ends normally, the controller is removed
 * from the RootController and disposed, and only then is the JoinGameResult set on completion. On
 * a faulted or cancelled join, the error goes to handleErrorOnLogin and the method returns at
 * once, so on that path the controller is neither removed nor disposed. An exception thrown by
 * setResult reaches the same handler, unwrapped from HaxeException.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The join ended: its controller goes, and its result is joinGameRequest's.
	/// </summary>
	public class RootController_joinGameRequest_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_joinGameRequest_33__Fun_0(global::lorvinor.controllers.JoinGameController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function handleErrorOnLogin, global::hxasync.TaskCompletionSource<global::lorvinor.controllers.JoinGameResult> completion) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.handleErrorOnLogin = handleErrorOnLogin;
			this.completion = completion;
		}
		
		
		public global::lorvinor.controllers.JoinGameController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function handleErrorOnLogin;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.controllers.JoinGameResult> completion;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The join task arrives in the object slot, or in the float slot when the object slot
			// holds Runtime.undefined.
			global::hxasync.Task<global::lorvinor.controllers.JoinGameResult> task = ((global::hxasync.Task<global::lorvinor.controllers.JoinGameResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// Removal comes before disposal, and both come before completion, so awaiting code
			// never sees a registered controller.
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				this.completion.setResult(task.get_result().@value);
			}
			catch (global::System.Exception ex)
			{
				// Exceptions.exception is set to the caught exception before the handler is
				// called.
				global::haxe.lang.Exceptions.exception = ex;
				this.handleErrorOnLogin.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
