/*
 * Continuation on a combined task whose result array holds the outcomes of two Unit tasks. Success
 * resolves startLoginCompletion with Unit.NOTHING, and failure or cancellation goes to onErrorAll.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Both the tracking-data post and the login have ended; startLogin ends.
	/// </summary>
	public class RootController_startLogin_33__Fun : global::haxe.lang.Function
	{
		public RootController_startLogin_33__Fun(global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onErrorAll = onErrorAll;
			this.startLoginCompletion = startLoginCompletion;
			this.onError = onError;
		}
		
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> startLoginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// On failure startLoginCompletion is never set.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try
			{
				// The Array<object> of results is never read; only the success of the whole
				// matters.
				this.startLoginCompletion.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				// onError sees only a throw from setResult, which is first stored in
				// Exceptions.exception and unwrapped from HaxeException when needed.
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
