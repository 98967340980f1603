/*
 * Runs when the LogoutController build task ends. A fault or cancellation goes to onFail.
 * Otherwise the built controller is registered with the root controller and its result task is
 * awaited. RootController_logout_33__Fun_0 is then chained to remove and dispose the controller
 * and to complete logoutCompletion.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The logout controller is built: it logs the player out.
	/// </summary>
	public class RootController_logout_33__Fun : global::haxe.lang.Function
	{
		public RootController_logout_33__Fun(global::lorvinor.controllers.RootController self, global::haxe.lang.Function onFail, global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion, global::haxe.lang.Function onError) : base(1, 0)
		{
			this.self = self;
			this.onFail = onFail;
			this.logoutCompletion = logoutCompletion;
			this.onError = onError;
		}
		
		
		public global::lorvinor.controllers.RootController self;
		
		public global::haxe.lang.Function onFail;
		
		public global::hxasync.TaskCompletionSource<global::Unit> logoutCompletion;
		
		public global::haxe.lang.Function onError;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.controllers.LogoutController> task = ((global::hxasync.Task<global::lorvinor.authentication.controllers.LogoutController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onFail.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// get_result() yields a wrapper whose value field holds the controller; it is read
			// only after the fault check has passed.
			global::lorvinor.authentication.controllers.LogoutController controller = task.get_result().@value;
			// The controller joins the root's list before its result is awaited, so the next step
			// can remove this same instance.
			this.self.addController(controller);
			global::hxasync.Task<global::Unit> awaiter = controller.get_result().getAwaiter();
			// The controller instance is captured into Fun_0, because only that step removes and
			// disposes it; the trailing continuation holds onFail only.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.RootController_logout_33__Fun_0(controller, this.self, this.onFail, this.logoutCompletion, this.onError), null, null).continueWith<object>(new global::lorvinor.controllers.RootController_logout_39__Fun(this.onFail), null, null);
			return null;
		}
		
	}
}
