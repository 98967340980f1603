/*
 * Finishes AuthService's server login step. It reads the task the login call returned and settles
 * the shared completion source with succeeded, failed or cancelled. The player from the answer is
 * stored only in the success case.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// After the server login: the player it answers with becomes the user.
	/// </summary>
	public class AuthService_authenticateOnServer_68__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Keeps the service, whose user data provider it writes, and the completion source through
		/// which the whole authentication resolves.
		/// </summary>
		public AuthService_authenticateOnServer_68__Fun(global::lorvinor.authentication.services.AuthService _gthis, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The one argument comes either as an object or, when the object slot is undefined, as
			// the float; here it is cast to the finished login task.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted call passes its error on unchanged and returns at once, so no result
				// is set after it.
				if (task.get_isFaulted())
				{
					this.tcs.trySetError(task.get_error());
					return null;
				}

				// A cancelled task is read as the CANCELLED value, so the switch below handles it
				// like any other answer.
				global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult result = ( (task.get_isCancelled()) ? (global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult.CANCELLED) : (task.get_result().@value) );
				switch (result.index)
				{
					case 0:
					{
						// The player is stored before success is reported, so whoever continues
						// from the result finds the user data already set.
						this._gthis._userDataProvider.set_userData(((global::lorvinor.data.dto.PokerPlayerDTO) (result.@params[0]) ));
						this.tcs.trySetResult(global::lorvinor.authentication.services.data.AuthServiceResult.succeeded());
						break;
					}


					case 1:
					{
						// Case 1 carries the communication error as its first parameter, and that
						// error becomes the failure.
						this.tcs.trySetResult(global::lorvinor.authentication.services.data.AuthServiceResult.failed(((global::lorvinor.servercommunication.commerrors.PFCommError) (result.@params[0]) )));
						break;
					}


					default:
					{
						// Every index other than 0 and 1 ends the login as cancelled.
						this.tcs.trySetResult(global::lorvinor.authentication.services.data.AuthServiceResult.cancelled());
						break;
					}

				}

			}
			catch (global::System.Exception exception)
			{
				// An exception from any step is recorded and sent to the completion source; a
				// HaxeException is unwrapped to the object it carries.
				global::haxe.lang.Exceptions.exception = exception;
				this.tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.authentication.services.AuthService _gthis;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs;

	}
}
