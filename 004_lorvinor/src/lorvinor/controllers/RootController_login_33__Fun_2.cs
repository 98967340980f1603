/*
 * Fourth step of login: it takes the LoginResult, sends the login tracking event and awaits
 * checkLoginResult on that result. A failed or cancelled task goes to onErrorAll, and then no
 * tracking event is sent. The login controller, the result, the redirector parameters, the
 * handlers and loginCompletion all go to RootController_login_33__Fun_3. When this step returns,
 * the login controller is still added and loginCompletion is still unset.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The login ended: the login's tracking event goes out and the result is checked.
	/// </summary>
	public class RootController_login_33__Fun_2 : global::haxe.lang.Function
	{
		public RootController_login_33__Fun_2(global::lorvinor.authentication.controllers.LoginController loginController, global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.loginController = loginController;
			this.redirectorParams = redirectorParams;
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		/// <summary>
		/// Still added to the root; this step only carries it on.
		/// </summary>
		public global::lorvinor.authentication.controllers.LoginController loginController;
		
		public global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.authentication.controllers.data.LoginResult loginResult = task.get_result().@value;
			// The tracking event is sent before the result is checked, so it goes out whatever
			// checkLoginResult decides.
			this.self.sendLoginTrackingEvent();
			global::hxasync.Task<global::Unit> awaiter = this.self.checkLoginResult(loginResult).getAwaiter();
			// loginResult is passed on too, so the next step reads the same result that
			// checkLoginResult saw. Only onErrorAll goes to the catching continuation.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_login_33__Fun_3(this.loginController, loginResult, this.redirectorParams, this.self, this.onErrorAll, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_login_39__Fun_1(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
