/*
 * Continues processFBLoginResult once the step it awaited has finished. A task that faulted or was
 * cancelled goes to onError. If _mergeService reports a merge in progress, performMerge runs and
 * tcs is left for LoginController_processFBLoginResult_33__Fun_0 to complete. Otherwise tcs is
 * completed here. So the method ends in exactly one of these two places.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The server login with Facebook has ended. A guest who asked to connect Facebook started a merge:
	/// the guest's account is merged into the Facebook one now; otherwise processFBLoginResult ends.
	/// </summary>
	public class LoginController_processFBLoginResult_33__Fun : global::haxe.lang.Function
	{
		public LoginController_processFBLoginResult_33__Fun(global::lorvinor.authentication.controllers.LoginController _g, global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this._g = _g;
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::lorvinor.authentication.controllers.LoginController _g;
		
		public global::haxe.lang.Function onError;
		
		/// <summary>
		/// Completed here when no merge is in progress, and by the merge step otherwise.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// The check is made now, after the server login, so it sees the merge state that login
			// left behind.
			if (this._g._mergeService.isMergeInProgress())
			{
				// The controller's stop token from get_stopToken is passed to performMerge.
				global::hxasync.Task<global::lorvinor.authentication.services.data.MergeServiceResult> awaiter = this._g._mergeService.performMerge(this._g.get_stopToken()).getAwaiter();
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.authentication.services.data.MergeServiceResult>(awaiter).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_processFBLoginResult_33__Fun_0(this.onError, this.tcs, this.onAborted), null, null).continueWith<object>(new global::lorvinor.authentication.controllers.LoginController_processFBLoginResult_39__Fun(this.onError), null, null);
				// This return is needed: without it, tcs would be completed here and again by the
				// merge step.
				return null;
			}
			
			// Reached only when no merge is in progress.
			try
			{
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception ex)
			{
				global::haxe.lang.Exceptions.exception = ex;
				// A setResult failure goes to onAborted; a HaxeException is first unwrapped to the
				// value it carries.
				this.onAborted.__hx_invoke1_o(0.0, ( (ex is global::haxe.lang.HaxeException) ? ((global::haxe.lang.HaxeException) (ex)).obj : ex ));
			}
			
			return null;
		}
		
	}
}
