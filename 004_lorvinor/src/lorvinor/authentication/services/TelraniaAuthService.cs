/*
 * Signs the player in to Telrania through three chained calls: the pre-login check, the login with
 * the same request, then the token request for the session it opened. Each call's continuation
 * starts the next and passes along the same completion source, so exactly one of them settles the
 * task authenticate returns. The last step stores the session, with its token, in the user data
 * provider. preLogin turns the communicator's answer into a TelraniaPreLoginResult for the first
 * step.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Signs the player in to the Telrania user service: the pre-login check, then the login with
	/// the same request, then the token of the session it opened. The session, with its token,
	/// becomes the player's session.
	/// </summary>
	public class TelraniaAuthService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.ITelraniaAuthService, global::hxautofac.IInjectable
	{
		public TelraniaAuthService(global::haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// The constructor stores its dependencies through the static initializer; the empty-object
		/// constructor leaves them unset.
		/// </summary>
		public TelraniaAuthService(global::lorvinor.authentication.communicators.TelraniaAuthCommunicator communicator, global::lorvinor.authentication.communicators.builders.TelraniaAuthDataBuilder dataBuilder, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.authentication.services.TelraniaAuthService.__hx_ctor_pf_authentication_services_TelraniaAuthService(this, communicator, dataBuilder, userDataProvider);
		}


		public static void __hx_ctor_pf_authentication_services_TelraniaAuthService(global::lorvinor.authentication.services.TelraniaAuthService __hx_this, global::lorvinor.authentication.communicators.TelraniaAuthCommunicator communicator, global::lorvinor.authentication.communicators.builders.TelraniaAuthDataBuilder dataBuilder, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._communicator = communicator;
			// The same communicator object fills both fields through two interfaces: login calls
			// use _communicator and the token request uses _apiCommunicator.
			__hx_this._apiCommunicator = communicator;
			__hx_this._dataBuilder = dataBuilder;
			__hx_this._userDataProvider = userDataProvider;
		}


		public global::lorvinor.authentication.communicators.ITelraniaAuthCommunicator _communicator;

		public global::lorvinor.authentication.communicators.ITelraniaAuthApiCommunicator _apiCommunicator;

		/// <summary>
		/// Builds the request used by both the pre-login and the login.
		/// </summary>
		public global::lorvinor.authentication.communicators.builders.ITelraniaAuthDataBuilder _dataBuilder;

		/// <summary>
		/// Receives the new session once the token step succeeds.
		/// </summary>
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		/// <summary>
		/// Returns at once with a task that settles with SUCCESS, ERROR, CANCELLED or an error,
		/// depending on where the chain stops.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> authenticate(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			try
			{
				// The request is built once and reused for the pre-login and the login.
				global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto = this._dataBuilder.build();
				// Only the pre-login starts here; the continuation carries the request, token,
				// service and tcs on to the login and token steps.
				this.preLogin(dto, cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.TelraniaAuthService_authenticate_62__Fun(dto, cancellationToken, this, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				// An exception while building or starting ends the sign-in with that error,
				// unwrapped from a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return tcs.task;
		}


		/// <summary>
		/// Wraps the communicator's pre-login call in its own completion source, so the caller gets
		/// SUCCESS, ERROR or a cancelled task.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaPreLoginResult> preLogin(global::lorvinor.authentication.communicators.data.TelraniaAuthRequestDTO dto, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaPreLoginResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.TelraniaPreLoginResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// The continuation maps the communicator answer onto tcs.
			this._communicator.preLogin(dto, cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.TelraniaAuthService_preLogin_45__Fun(tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			return tcs.task;
		}

	}
}
