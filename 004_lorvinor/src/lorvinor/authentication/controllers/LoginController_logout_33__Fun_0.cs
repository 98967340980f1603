/*
 * Ends logout once the LogoutController's result task has finished. If that task faulted or was
 * cancelled, the error goes to onError and the method returns early, skipping removal and
 * disposal. Otherwise the controller is removed from the login controller, disposed, and tcs is
 * completed.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The player is logged out: the logout controller goes, and logout ends.
	/// </summary>
	public class LoginController_logout_33__Fun_0 : global::haxe.lang.Function
	{
		public LoginController_logout_33__Fun_0(global::lorvinor.authentication.controllers.LogoutController controller, global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs) : base(1, 0)
		{
			this.controller = controller;
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
		}
		
		
		/// <summary>
		/// The same instance the previous step passed to addController; this step removes and
		/// disposes it.
		/// </summary>
		public global::lorvinor.authentication.controllers.LogoutController controller;
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// It is removed before Dispose, so the login controller does not keep a disposed
			// entry.
			this._g.removeController(this.controller);
			this.controller.Dispose();
			try
			{
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				// This chain has no onAborted, so an exception from setResult also goes to
				// onError. A HaxeException is first unwrapped to the value it carries.
				this.onError.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
