/*
 * Continuation of the pre-login step of TelraniaAuthService.authenticate. A faulted pre-login
 * passes its error on, a cancelled one ends as CANCELLED and an error answer ends as ERROR. Only a
 * successful pre-login sends the login, with the same request and cancellation token, and hands
 * tcs on to the next continuation.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the pre-login: a cancelled sign-in ends CANCELLED, a refused one with its error; else
	/// the login is sent.
	/// </summary>
	public class TelraniaAuthService_authenticate_62__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Keeps the request so the login can send the same one the pre-login checked.
		/// </summary>
		public TelraniaAuthService_authenticate_62__Fun(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.authentication.services.TelraniaAuthService _gthis, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> tcs) : base(1, 0)
		{
			this.dto = dto;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object, or the float when the object slot is undefined, cast to
			// the pre-login task.
			global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaPreLoginResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaPreLoginResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted pre-login forwards its error, and the login is not sent.
				if (task.get_isFaulted())
				{
					this.tcs.trySetError(task.get_error());
					return null;
				}

				// preLogin marks a cancelled call by cancelling its task, so the cancellation is
				// caught here and becomes the CANCELLED result, not an error.
				if (task.get_isCancelled())
				{
					this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.CANCELLED);
					return null;
				}

				global::lorvinor.authentication.services.data.TelraniaPreLoginResult preLogin = task.get_result().@value;
				// A non-zero index carries a TelraniaAuthError as its first parameter, which ERROR
				// wraps.
				if (( preLogin.index != 0 ))
				{
					this.tcs.trySetResult(global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.ERROR(((global::lorvinor.authentication.services.data.TelraniaAuthError) (preLogin.@params[0]) )));
					return null;
				}

				// The login continuation gets the token, service and tcs but not the request,
				// which is not needed after this point.
				this._gthis._communicator.login(this.dto, this.cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.TelraniaAuthService_authenticate_70__Fun(this.cancellationToken, this._gthis, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				// Any exception becomes the error of tcs, unwrapped from a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				this.tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.authentication.services.TelraniaAuthService _gthis;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> tcs;

	}
}
