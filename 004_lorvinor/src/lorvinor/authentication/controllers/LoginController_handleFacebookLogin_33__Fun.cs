/*
 * Continues handleFacebookLogin once the task that looks up the inviters has finished. If that
 * task faulted or was cancelled, the error goes to onError and the chain stops. Otherwise, when an
 * inviter list is present, it is given to the session tracking service, and then
 * performServerLogin starts. Its completion goes to LoginController_handleFacebookLogin_33__Fun_0,
 * which settles tcs, and then to LoginController_handleFacebookLogin_39__Fun, which is built with
 * onError.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The Facebook friends who invited the player are known: they go into the session tracking, which
	/// the login request carries, and the player logs in on the server, with the spinner while the
	/// login screen shows.
	/// </summary>
	public class LoginController_handleFacebookLogin_33__Fun : global::haxe.lang.Function
	{
		public LoginController_handleFacebookLogin_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// Left unset here; only the chained final step completes it.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument comes in one of two slots, and the float slot is used only when the
			// dynamic one holds Runtime.undefined.
			global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> task = ((global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.utils.tasks.OptionalResult inviters = task.get_result().@value;
			// Case 0 carries the list in params[0]. Any other case leaves session tracking
			// untouched, and the login still goes on.
			if (( inviters.index == 0 ))
			{
				this._g._sessionTrackingService.fillWithSocialNetworkInviters(((global::Array<object>) (inviters.@params[0]) ));
			}
			
			// _isLoginFbConnectScreenShowing is read at this moment and passed as a Null<bool>, so
			// the spinner follows whether the screen is showing now.
			global::hxasync.Task<global::Unit> awaiter = this._g.performServerLogin(new global::haxe.lang.Null<bool>(this._g._isLoginFbConnectScreenShowing, true)).getAwaiter();
			// Returning null does not end handleFacebookLogin; tcs is completed later in the
			// chain.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_handleFacebookLogin_33__Fun_0(this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_handleFacebookLogin_39__Fun(this.onError), null, null);
			return null;
		}
		
	}
}
