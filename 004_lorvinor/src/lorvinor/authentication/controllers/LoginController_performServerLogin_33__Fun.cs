/*
 * Continues performServerLogin once the server authentication task yields an AuthServiceResult. A
 * task that faulted or was cancelled goes to onError and returns before the spinner is removed.
 * Otherwise the spinner comes off the view when showSpinner is set. If the result reports success,
 * the current user id from _userDataProvider is saved through _loginHelper. The result then goes
 * to processServerLoginResult, whose completion leads to
 * LoginController_performServerLogin_33__Fun_0 and then to
 * LoginController_performServerLogin_39__Fun.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The server answered: the spinner added for the login goes; a player let in is kept as the
	/// device's user (his id in storage), so that the next start logs him in without the screen;
	/// and the answer is handled.
	/// </summary>
	public class LoginController_performServerLogin_33__Fun : global::haxe.lang.Function
	{
		public LoginController_performServerLogin_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, bool showSpinner, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._g = _g;
			this.showSpinner = showSpinner;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		/// <summary>
		/// The flag performServerLogin was called with; the spinner is removed here only when it is
		/// true.
		/// </summary>
		public bool showSpinner;
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.services.data.AuthServiceResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.AuthServiceResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			if (this.showSpinner)
			{
				// viewContext is cast to IViewContext of ContainerNode to get the view the spinner
				// is removed from.
				this._g._spinner.removeFrom(((global::core.ui.IViewContext<global::Evtero.Scene.V3.ContainerNode>) (this._g.viewContext) ).get_view());
			}
			
			// Only the success flag is read here; the full result is handled in
			// processServerLoginResult.
			if (task.get_result().@value.success)
			{
				// Saved before processServerLoginResult runs, so the id is stored even if that
				// later step fails. A failed login saves nothing.
				this._g._loginHelper.saveUserId(this._g._userDataProvider.userId);
			}
			
			global::hxasync.Task<global::Unit> awaiter = this._g.processServerLoginResult(task.get_result().@value).getAwaiter();
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_performServerLogin_33__Fun_0(this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_performServerLogin_39__Fun(this.onError), null, null);
			return null;
		}
		
	}
}
