/*
 * Invoked with the finished attempt's task. It reads retriesLeft from the array shared with
 * sendApiRequest and the refresh continuation, and may start the refresh that leads back into
 * sendApiRequest.
 */
namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Continues after one attempt: a session error with retries left refreshes the session and
	/// tries again; any other result, or a failed or cancelled attempt, settles the task.
	/// </summary>
	public class TelraniaApiServiceCommunicator_sendApiRequest_58__Fun<TResult> : global::haxe.lang.Function
	{
		/// <summary>
		/// Every field is taken over unchanged, so the next attempt or the refresh continuation can
		/// be built from the same values.
		/// </summary>
		public TelraniaApiServiceCommunicator_sendApiRequest_58__Fun(global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message, global::System.Type type, int[] retriesLeft, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.servercommunication.IStateInjector stateInjector, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs, global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _gthis) : base(1, 0)
		{
			this.message = message;
			this.type = type;
			this.retriesLeft = retriesLeft;
			this.cancellationToken = cancellationToken;
			this.stateInjector = stateInjector;
			this.tcs = tcs;
			this._gthis = _gthis;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (__fn_dyn1) )) );
			// A faulted attempt passes its error straight through, and no refresh is tried.
			if (task.get_isFaulted())
			{
				this.tcs.trySetError(task.get_error());
				return null;
			}

			// Cancellation becomes the CANCELLED result, not an error.
			if (task.get_isCancelled())
			{
				this.tcs.trySetResult(global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED);
				return null;
			}

			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Example: retriesLeft 1 and SESSION_EXPIRED lead to a refresh, and the counter drops
			// to 0. A second SESSION_EXPIRED then fails this test and settles the task with it.
			if (( this._gthis.isSessionError(result) && ( this.retriesLeft[0] > 0 ) ))
			{
				// Decremented before the refresh starts, so a refresh that fails still uses up the
				// retry.
				this.retriesLeft[0] = ( this.retriesLeft[0] - 1 );
				// The session error is handed along so it can be the result if the refresh does
				// not succeed.
				this._gthis._refreshService.refreshSession(this.cancellationToken).continueWith<object>(new global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator_sendApiRequest_72__Fun<TResult>(result, this.message, this.type, this.retriesLeft, this.cancellationToken, this.stateInjector, this.tcs, this._gthis), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				return null;
			}

			// Success and every non-session error, including SERVICE_ERROR and NETWORK_ERROR, end
			// here unchanged.
			this.tcs.trySetResult(result);
			return null;
		}


		public global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message;

		public global::System.Type type;

		public int[] retriesLeft;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.servercommunication.IStateInjector stateInjector;

		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs;

		public global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _gthis;

	}
}
