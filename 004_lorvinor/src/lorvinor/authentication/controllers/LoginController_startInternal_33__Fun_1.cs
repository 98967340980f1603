/*
 * Finishes startInternal's Facebook-connect path: a faulted or cancelled task sends its error to
 * onError, and a finished one sets tcs to Unit.NOTHING.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// Start has run the Facebook login that connects the guest; startInternal ends with it.
	/// </summary>
	public class LoginController_startInternal_33__Fun_1 : global::haxe.lang.Function
	{
		public LoginController_startInternal_33__Fun_1(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// Left unset on the error path; onError is the only signal then.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			try
			{
				// Setting the result can throw; the catch below then reports to onAborted instead
				// of onError.
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				// The exception is saved in Exceptions.exception, and a HaxeException is replaced
				// by its obj before onAborted sees it.
				global::haxe.lang.Exceptions.exception = ex;
				this.onAborted.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
