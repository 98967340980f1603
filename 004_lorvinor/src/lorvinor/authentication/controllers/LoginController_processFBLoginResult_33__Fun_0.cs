/*
 * Ends processFBLoginResult once the merge has run. A merge task that faulted or was cancelled
 * goes to onError. Otherwise a result in case 2 is logged through PFLog.e, and tcs completes in
 * every case, so a logged merge failure does not stop the login.
 */
namespace lorvinor.authentication.controllers
{
	/// <summary>
	/// The merge has ended; one that failed is logged. processFBLoginResult ends.
	/// </summary>
	public class LoginController_processFBLoginResult_33__Fun_0 : global::haxe.lang.Function
	{
		public LoginController_processFBLoginResult_33__Fun_0(global::haxe.lang.Function onError, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onAborted) : base(1, 0)
		{
			this.onError = onError;
			this.tcs = tcs;
			this.onAborted = onAborted;
		}
		
		
		public global::haxe.lang.Function onError;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function onAborted;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.authentication.services.data.MergeServiceResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.MergeServiceResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A fault or cancellation is not logged; it only goes to onError, and tcs stays unset.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.onError.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.authentication.services.data.MergeServiceResult result = task.get_result().@value;
			// Only case 2 is logged, with the text marking a failed merge; every other case goes
			// straight on to completion.
			if (( result.index == 2 ))
			{
				// Runtime.toString turns params[1] into text for the message, and params[0] is
				// passed as it is as the second argument of PFLog.e.
				global::lorvinor.log.PFLog.e(global::haxe.lang.Runtime.concat("Account merge failed at ", global::haxe.lang.Runtime.toString(result.@params[1])), result.@params[0], null);
			}
			
			// Reached after any case, whether or not the merge failed.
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
