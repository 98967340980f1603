/*
 * Receives the task that builds a login controller, marks it as a request to connect Facebook,
 * registers it with the root controller and waits for its login result. The next closure checks
 * that result, and the one after it removes the controller and completes loginCompletion, so the
 * controller stays registered across both steps.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The login controller is built for connecting Facebook: it runs until the player connected or
	/// gave up.
	/// </summary>
	public class RootController_connectToFacebook_33__Fun : global::haxe.lang.Function
	{
		public RootController_connectToFacebook_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onAllError, global::hxasync.TaskCompletionSource<global::Unit> loginCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onAllError = onAllError;
			this.loginCompletion = loginCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onAllError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> loginCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.LoginController> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.LoginController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onAllError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.authentication.controllers.LoginController loginController = task.get_result().@value;
			// The flag is set before the controller is added and before its result is awaited.
			loginController.isConnectToFacebookRequested = true;
			// Registered here and removed only in Fun_1; a failure in between leaves it
			// registered.
			this.self.addController(loginController);
			global::hxasync.Task<global::lorvinor.authentication.controllers.data.LoginResult> awaiter = loginController.get_result().getAwaiter();
			// The loginController reference is passed forward so that a later step can remove and
			// dispose it.
			global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.authentication.controllers.data.LoginResult>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_connectToFacebook_33__Fun_0(loginController, this.self, this.onAllError, this.loginCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_connectToFacebook_39__Fun_1(this.onAllError), null, null);
			return null;
		}
		
	}
}
