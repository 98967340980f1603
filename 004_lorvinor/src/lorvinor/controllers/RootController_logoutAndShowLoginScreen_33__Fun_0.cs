/*
 * Last step of logoutAndShowLoginScreen. When the login task started by the previous step ends, a
 * fault or cancellation goes to onAllError, and success completes logoutCompletion.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The new login ended; logoutAndShowLoginScreen ends.
	/// </summary>
	public class RootController_logoutAndShowLoginScreen_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_logoutAndShowLoginScreen_33__Fun_0(global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.onAllError = onAllError;
			this.logoutCompletion = logoutCompletion;
			this.onError = onError;
		}
		
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// On this path logoutCompletion is never set; the error reaches onAllError alone.
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A throw from setResult is caught and sent to onError, unwrapped to its carried value
			// when it is a HaxeException.
			try
			{
				this.logoutCompletion.setResult(global::Unit.NOTHING);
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
