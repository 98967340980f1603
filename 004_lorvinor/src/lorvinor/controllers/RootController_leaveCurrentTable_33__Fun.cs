/*
 * Continuation of leaveCurrentTable that runs when the leave task finishes. A failed or cancelled
 * task goes to onFail and returns with the leave controller still added and the completion unset.
 * On success the controller is removed from the root and disposed, and then leaveGameCompletion is
 * set. Whoever awaits the leave therefore resumes only after the controller is gone.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player left the table: the leave controller goes, and leaveCurrentTable ends.
	/// </summary>
	public class RootController_leaveCurrentTable_33__Fun : global::haxe.lang.Function
	{
		public RootController_leaveCurrentTable_33__Fun(global::lorvinor.controllers.LeaveGameController controller, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onFail, global::hxasync.TaskCompletionSource<global::Unit> leaveGameCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.controller = controller;
			this.self = self;
			this.onFail = onFail;
			this.leaveGameCompletion = leaveGameCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.LeaveGameController controller;
		
		public global::lorvinor.controllers.RootController self;
		
		/// <summary>
		/// Gets the task's error on a failed or cancelled leave. onError is used only when
		/// completing throws.
		/// </summary>
		public global::haxe.lang.Function onFail;
		
		public global::hxasync.TaskCompletionSource<global::Unit> leaveGameCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			this.self.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				// If setResult throws, the thrown value goes to onError, with a HaxeException
				// unwrapped to the object it holds.
				this.leaveGameCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
