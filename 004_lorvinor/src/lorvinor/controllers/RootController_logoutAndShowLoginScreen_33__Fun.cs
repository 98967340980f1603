/*
 * Runs inside logoutAndShowLoginScreen after logout. A failed or cancelled logout goes to
 * onAllError. Otherwise login is started again, and
 * RootController_logoutAndShowLoginScreen_33__Fun_0 is chained to complete logoutCompletion once
 * that login ends.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The player is logged out: the login starts again, which now shows the login screen.
	/// </summary>
	public class RootController_logoutAndShowLoginScreen_33__Fun : global::haxe.lang.Function
	{
		public RootController_logoutAndShowLoginScreen_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onAllError = onAllError;
			this.logoutCompletion = logoutCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The dynamic argument carries the logout task; Runtime.undefined means the float
			// argument is boxed and cast instead.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// login() is only called after the logout task succeeded, so the fresh login begins
			// with the player already logged out.
			global::hxasync.Task<global::Unit> awaiter = this.self.login().getAwaiter();
			// logoutCompletion is handed on rather than set here, so callers wait for the whole
			// new login and not just the logout; the trailing continuation holds onAllError only.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_logoutAndShowLoginScreen_33__Fun_0(this.onAllError, this.logoutCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_logoutAndShowLoginScreen_39__Fun(this.onAllError), null, null);
			return null;
		}
		
	}
}
