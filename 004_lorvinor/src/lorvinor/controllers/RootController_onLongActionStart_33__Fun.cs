/*
 * Continuation for onLongActionStart that completes taskCompletionSource once the awaited task
 * succeeds.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The gates are closed: the long action may start, which its task tells.
	/// </summary>
	public class RootController_onLongActionStart_33__Fun : global::haxe.lang.Function
	{
		public RootController_onLongActionStart_33__Fun(global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource, global::haxe.lang.Function onFailure) : base(1, 0)
		{
			this.taskCompletionSource = taskCompletionSource;
			this.onFailure = onFailure;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> taskCompletionSource;
		
		public global::haxe.lang.Function onFailure;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A faulted or cancelled task goes to onFailure, and taskCompletionSource is left
			// unset, so the awaiter never resumes through this path.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFailure.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try
			{
				// The source is only completed after the awaited task has ended without error.
				this.taskCompletionSource.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// A throw from setResult is recorded in Exceptions.exception and passed to the
				// same onFailure, unwrapped when it is a HaxeException.
				global::haxe.lang.Exceptions.exception = ex;
				this.onFailure.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
