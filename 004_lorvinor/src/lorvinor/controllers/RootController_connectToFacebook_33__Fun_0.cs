/*
 * Takes the login result from the Facebook connect flow, runs the root controller's
 * checkLoginResult on it, then hands both the controller and the result to the closing step. A
 * fault or cancellation of the login task goes to onAllError and stops the flow there.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The connect ended: its result is checked as a login's.
	/// </summary>
	public class RootController_connectToFacebook_33__Fun_0 : global::haxe.lang.Function
	{
		public RootController_connectToFacebook_33__Fun_0(global::lorvinor.authentication.controllers.LoginController loginController, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.loginController = loginController;
			this.self = self;
			this.onAllError = onAllError;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// Kept only to be passed forward; this step does not touch the controller.
		/// </summary>
		public global::lorvinor.authentication.controllers.LoginController loginController;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The result is captured once and passed on, since the closing step reads its type
			// after the check.
			global::lorvinor.authentication.controllers.data.LoginResult loginResult = task.get_result().@value;
			global::hxasync.Task<global::Unit> awaiter = this.self.checkLoginResult(loginResult).getAwaiter();
			// Fun_1 receives the controller and the result; _39__Fun_0 reports any failure of
			// Fun_1 to onAllError.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_connectToFacebook_33__Fun_1(this.loginController, loginResult, this.self, this.onAllError, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_connectToFacebook_39__Fun_0(this.onAllError), null, null);
			return null;
		}
		
	}
}
