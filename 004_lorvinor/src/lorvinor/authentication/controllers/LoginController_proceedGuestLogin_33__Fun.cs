/*
 * Continues proceedGuestLogin once the task it awaited first has finished. A task that faulted or
 * was cancelled goes to onError, and no transaction is started. Otherwise _loginTransactionService
 * starts a transaction and performServerLogin runs with the captured showSpinner. Its completion
 * goes to LoginController_proceedGuestLogin_33__Fun_0 to settle tcs, and then to
 * LoginController_proceedGuestLogin_39__Fun with onError.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// No other login runs any more: this one starts its transaction and logs the guest in on the
	/// server.
	/// </summary>
	public class LoginController_proceedGuestLogin_33__Fun : global::haxe.lang.Function
	{
		public LoginController_proceedGuestLogin_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, bool showSpinner, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._g = _g;
			this.showSpinner = showSpinner;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		/// <summary>
		/// Captured when the step is built and passed to performServerLogin as a Null&lt;bool&gt;
		/// holding this value.
		/// </summary>
		public bool showSpinner;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The awaited task carries no value; only whether it faulted or was cancelled matters.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The transaction starts before the server login, so the whole guest login runs after
			// it has started.
			this._g._loginTransactionService.startTransaction();
			global::hxasync.Task<global::Unit> awaiter = this._g.performServerLogin(new global::haxe.lang.Null<bool>(this.showSpinner, true)).getAwaiter();
			// tcs stays open until performServerLogin has finished.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_proceedGuestLogin_33__Fun_0(this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_proceedGuestLogin_39__Fun(this.onError), null, null);
			return null;
		}
		
	}
}
