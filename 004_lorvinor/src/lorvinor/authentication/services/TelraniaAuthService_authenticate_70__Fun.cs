/*
 * Continuation of the login step of TelraniaAuthService.authenticate. A faulted login forwards its
 * error, index 6 ends as CANCELLED and any other non-zero index ends as ERROR. A successful
 * login's session info is used to request the token. The login answer is passed on so the last
 * step can build the session from it.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the login: the session it opened is asked for its token; a cancelled login ends
	/// CANCELLED, a refused one with its error.
	/// </summary>
	public class TelraniaAuthService_authenticate_70__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The token and service are kept for the token request, and tcs is kept for the result.
		/// </summary>
		public TelraniaAuthService_authenticate_70__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.authentication.services.TelraniaAuthService _gthis, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> tcs) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined, cast to
			// the login task.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted login forwards its error, and no token is requested.
				if (task.get_isFaulted())
				{
					this.tcs.trySetError(task.get_error());
					return null;
				}

				// A cancelled task is read as the CANCELLED value, so the index checks below
				// decide its outcome.
				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = ( (task.get_isCancelled()) ? (global::lorvinor.servercommunication.@base.data.CommunicatorResult.CANCELLED) : (task.get_result().@value) );
				// Index 6 ends the sign-in as CANCELLED rather than ERROR.
				if (( result.index == 6 ))
				{
					this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.CANCELLED);
					return null;
				}

				// Any other non-zero index is an error, which ErrorExtractionUtils extracts from
				// the result.
				if (( result.index != 0 ))
				{
					this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.ERROR(global::lorvinor.authentication.helpers.ErrorExtractionUtils.extractErrorFromCommunicatorResult<object>(result)));
					return null;
				}

				// The result part of the login answer is kept; its session info supplies both ids
				// for the token request.
				global::lorvinor.authentication.communicators.data.TelraniaAuthResultResponseDTO login = ((global::lorvinor.authentication.communicators.data.TelraniaAuthResponseDTO) (result.@params[0]) ).result;
				// The login answer is handed on because the session is built from it only once the
				// token arrives.
				this._gthis._apiCommunicator.getToken(login.sessionInfo.userDbId, login.sessionInfo.sessionId, this.cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.TelraniaAuthService_authenticate_80__Fun(login, this._gthis, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				// Any exception becomes the error of tcs, unwrapped from a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				this.tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.authentication.services.TelraniaAuthService _gthis;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> tcs;

	}
}
