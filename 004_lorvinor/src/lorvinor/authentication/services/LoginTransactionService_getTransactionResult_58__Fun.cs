/*
 * Forwards the value of a finished login transaction task into a separate completion source that a
 * caller of getTransactionResult holds.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Hands the ended transaction's result to a wait that is still open.
	/// </summary>
	public class LoginTransactionService_getTransactionResult_58__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The wait is the completion source whose task the caller received.
		/// </summary>
		public LoginTransactionService_getTransactionResult_58__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> wait) : base(1, 0)
		{
			this.wait = wait;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined, cast to
			// the transaction's task.
			global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> task = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) (__fn_dyn1) )) );
			// The SessionResult the transaction ended with is passed on unchanged.
			this.wait.trySetResult(task.get_result().@value);
			return null;
		}


		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> wait;

	}
}
