/*
 * Third step of login: it takes the built LoginController, adds it to the root and waits on its
 * result task. A failed or cancelled build goes to onErrorAll, and nothing is added. The
 * controller is passed on to RootController_login_33__Fun_2 with the redirector parameters and
 * handlers, so later steps can reach it. This step neither removes nor disposes it.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The login controller is built: it runs (the login screen, or a silent login) until the player is
	/// logged in.
	/// </summary>
	public class RootController_login_33__Fun_1 : global::haxe.lang.Function
	{
		public RootController_login_33__Fun_1(global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams, global::lorvinor.controllers.RootController self, global::haxe.lang.Function onErrorAll, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.redirectorParams = redirectorParams;
			this.self = self;
			this.onErrorAll = onErrorAll;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.redirector.data.RedirectorParamsDto redirectorParams;
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onErrorAll;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.LoginController> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.LoginController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// A failed build reaches onErrorAll with the task's error, and no controller is
				// added.
				this.onErrorAll.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.authentication.controllers.LoginController loginController = task.get_result().@value;
			// The controller is added before its result is asked for, so it is part of the root
			// while the login runs.
			this.self.addController(loginController);
			global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult> awaiter = loginController.get_result().getAwaiter();
			// The catching continuation is RootController_login_39__Fun_2, given only onErrorAll.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.authentication.controllers.data.LoginResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_login_33__Fun_2(loginController, this.redirectorParams, this.self, this.onErrorAll, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_login_39__Fun_2(this.onErrorAll), null, null);
			return null;
		}
		
	}
}
