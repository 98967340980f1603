/*
 * Continues AuthService once the Telrania sign-in task has finished and decides whether the server
 * login follows. On success, the session's token goes into the data builder before
 * authenticateOnServer runs. That call gets the same cancellation token and completion source, so
 * the later step settles the one result the caller awaits. A sign-in error ends the login as
 * failed. When the availability check says errors are ignored, it still goes on to the server
 * login, but without setting a token.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the Telrania sign-in: its session's token goes with the server login; a failure ends
	/// the login, unless the player's Telrania errors are ignored; a cancelled sign-in cancels it.
	/// </summary>
	public class AuthService_authenticate_42__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// The cancellation token and completion source are kept only so they can be handed to the
		/// server login step.
		/// </summary>
		public AuthService_authenticate_42__Fun(global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.authentication.services.AuthService _gthis, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs) : base(1, 0)
		{
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the object unless that slot is undefined, in which case the float is
			// used; it is cast to the sign-in task.
			global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> task = ((global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted sign-in forwards its error and stops, so the server is not called.
				if (task.get_isFaulted())
				{
					this.tcs.trySetError(task.get_error());
					return null;
				}

				// A cancelled task is read as the CANCELLED value before the switch looks at its
				// index.
				global::lorvinor.authentication.services.data.TelraniaAuthServiceResult result = ( (task.get_isCancelled()) ? (global::lorvinor.authentication.services.data.TelraniaAuthServiceResult.CANCELLED) : (task.get_result().@value) );
				switch (result.index)
				{
					case 0:
					{
						// The token is stored first, so it is in the builder by the time the
						// server login starts.
						this._gthis._dataBuilder.setTelraniaToken(((global::lorvinor.data.providers.TelraniaSession) (result.@params[0]) ).token);
						this._gthis.authenticateOnServer(this.cancellationToken, this.tcs);
						break;
					}


					case 1:
					{
						// With ignored errors the server login still runs, but the builder gets no
						// new token.
						if (this._gthis._telraniaAuthAvailability.isErrorIgnored())
						{
							this._gthis.authenticateOnServer(this.cancellationToken, this.tcs);
						}
						else
						{
							// The Telrania error is converted with toCommError so it matches the
							// error type that failed() takes.
							this.tcs.trySetResult(global::lorvinor.authentication.services.data.AuthServiceResult.failed(((global::lorvinor.authentication.services.data.TelraniaAuthError) (result.@params[0]) ).toCommError()));
						}

						break;
					}


					default:
					{
						// Any other index ends the login as cancelled, with no server call.
						this.tcs.trySetResult(global::lorvinor.authentication.services.data.AuthServiceResult.cancelled());
						break;
					}

				}

			}
			catch (global::System.Exception exception)
			{
				// Any exception is recorded and becomes the error of the completion source,
				// unwrapped from a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				this.tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.authentication.services.AuthService _gthis;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs;

	}
}
