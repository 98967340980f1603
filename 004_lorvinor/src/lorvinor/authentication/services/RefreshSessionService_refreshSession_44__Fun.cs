/*
 * Continuation of RefreshSessionService.refreshSession. It turns the finished Telrania sign-in
 * into SUCCESS or ERROR, ends the login transaction with that value, then settles the refresh
 * caller's task with the same value.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the sign-in: a new session is SUCCESS, anything else ERROR; the login transaction ends
	/// with it, so whoever waited gets the same result.
	/// </summary>
	public class RefreshSessionService_refreshSession_44__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The service is kept for its login transaction service; tcs is the refresh caller's
		/// completion source.
		/// </summary>
		public RefreshSessionService_refreshSession_44__Fun(global::lorvinor.authentication.services.RefreshSessionService _gthis, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined, cast to
			// the sign-in task.
			global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// Only a successful task whose value has index 0 gives SUCCESS; for example, a value
			// with index 1, a faulted task or a cancelled task all give ERROR.
			global::lorvinor.authentication.services.data.SessionResult result = ( (( task.get_isSuccessed() && ( task.get_result().@value.index == 0 ) )) ? (global::lorvinor.authentication.services.data.SessionResult.SUCCESS) : (global::lorvinor.authentication.services.data.SessionResult.ERROR) );
			// The transaction is ended before tcs is set, so callers who joined the transaction
			// and this caller receive the same result.
			this._gthis._loginTransactionService.endTransaction(result);
			this.tcs.trySetResult(result);
			return null;
		}


		public global::lorvinor.authentication.services.RefreshSessionService _gthis;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> tcs;

	}
}
