/*
 * Invoked with the refresh task. A successful refresh re-enters sendApiRequest with the same
 * shared counter and completion source, so the loop continues until a non-session result or an
 * exhausted counter.
 */
namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Continues after the session refresh: with a new session the request is sent again;
	/// otherwise the session error that started the refresh is the result.
	/// </summary>
	public class TelraniaApiServiceCommunicator_sendApiRequest_72__Fun<TResult> : global::haxe.lang.Function
	{
		/// <summary>
		/// sessionError is the result of the attempt that triggered the refresh, kept for the
		/// failure case.
		/// </summary>
		public TelraniaApiServiceCommunicator_sendApiRequest_72__Fun(global::lorvinor.servercommunication.@base.data.CommunicatorResult sessionError, global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message, global::System.Type type, int[] retriesLeft, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.servercommunication.IStateInjector stateInjector, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs, global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _gthis) : base(1, 0)
		{
			this.sessionError = sessionError;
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
			global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> task = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) (((object) (__fn_float1) )) )) : (((global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult>) (__fn_dyn1) )) );
			// A cancelled refresh settles the request as CANCELLED rather than returning the
			// session error.
			if (task.get_isCancelled())
			{
				this.tcs.trySetResult(global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED);
				return null;
			}

			// Only a refresh that completed and reported SessionResult.SUCCESS counts. A faulted
			// refresh, or one ending with any other SessionResult, falls through.
			if (( task.get_isSuccessed() && object.ReferenceEquals(task.get_result().@value, global::lorvinor.authentication.services.data.SessionResult.SUCCESS) ))
			{
				// The resend goes through sendApiRequest rather than processRequest, so state is
				// stamped again before sending.
				this._gthis.sendApiRequest<TResult>(this.message, this.type, this.retriesLeft, this.cancellationToken, this.stateInjector, this.tcs);
				return null;
			}

			// Refresh failures are not reported as errors: the caller sees the original
			// SESSION_EXPIRED or SESSION_INVALID.
			this.tcs.trySetResult(this.sessionError);
			return null;
		}


		public global::lorvinor.servercommunication.@base.data.CommunicatorResult sessionError;

		public global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message;

		public global::System.Type type;

		/// <summary>
		/// This is the same array object as in the first continuation; it is not copied.
		/// </summary>
		public int[] retriesLeft;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.servercommunication.IStateInjector stateInjector;

		public global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs;

		public global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator _gthis;

	}
}
