/*
 * First continuation of handleBannedUser. A fault or cancellation of the preceding task goes to
 * onError, and nothing more happens. Otherwise it starts showUserBannedPopup and chains two
 * continuations on it. It carries error, the controller, onError, the completion source and
 * onAborted forward unchanged, so the next step can finish tcs or report an abort.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The banned player is logged out: the popup telling the ban is shown.
	/// </summary>
	public class LoginController_handleBannedUser_33__Fun : global::haxe.lang.Function
	{
		public LoginController_handleBannedUser_33__Fun(global::lorvinor.servercommunication.commerrors.PFCommError error, global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.error = error;
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.servercommunication.commerrors.PFCommError error;
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When __fn_dyn1 holds the undefined marker, the argument came in the float slot, and
			// that boxed double is cast instead.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// onError gets the task's error; tcs is not completed on this path.
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::hxasync.Task<global::Unit> awaiter = this._g.showUserBannedPopup().getAwaiter();
			// The outer continuation is given only onError, so a failure of the inner step has
			// only that callback to go to.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_handleBannedUser_33__Fun_0(this.error, this._g, this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_handleBannedUser_39__Fun(this.onError), null, null);
			return null;
		}
		
	}
}
