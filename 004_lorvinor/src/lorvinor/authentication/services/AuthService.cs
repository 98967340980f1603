/*
 * authenticate returns the task of a fresh completion source that continuations settle later, or
 * that fails at once if starting throws. With the Telrania feature enabled, it starts the Telrania
 * sign-in and hands its task to AuthService_authenticate_42__Fun together with the cancellation
 * token, this service and tcs; otherwise it calls authenticateOnServer directly.
 * authenticateOnServer builds the request data, sends it through the communicator and passes the
 * answer and tcs to AuthService_authenticateOnServer_68__Fun.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Logs the player in to the game server. Players the Telrania sign-in is rolled out to sign in
	/// there first, and the session's token goes with the server login; a failed Telrania sign-in
	/// fails the login unless its errors are ignored for the player, in which case the server login
	/// goes on without the token. The player the server answers with becomes the user.
	/// </summary>
	public class AuthService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.IAuthService, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Leaves every dependency null; calling authenticate on such an instance then fails its
		/// returned task through the catch instead of throwing.
		/// </summary>
		public AuthService(global::haxe.lang.EmptyObject empty)
		{
		}


		public AuthService(global::lorvinor.authentication.communicators.AuthCommunicator communicator, global::lorvinor.authentication.communicators.builders.AuthDataBuilder dataBuilder, global::lorvinor.authentication.services.TelraniaAuthService telraniaAuthService, global::lorvinor.authentication.services.TelraniaAuthFeatureAvailabilityService telraniaAuthAvailability, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.authentication.services.AuthService.__hx_ctor_pf_authentication_services_AuthService(this, communicator, dataBuilder, telraniaAuthService, telraniaAuthAvailability, userDataProvider);
		}


		public static void __hx_ctor_pf_authentication_services_AuthService(global::lorvinor.authentication.services.AuthService __hx_this, global::lorvinor.authentication.communicators.AuthCommunicator communicator, global::lorvinor.authentication.communicators.builders.AuthDataBuilder dataBuilder, global::lorvinor.authentication.services.TelraniaAuthService telraniaAuthService, global::lorvinor.authentication.services.TelraniaAuthFeatureAvailabilityService telraniaAuthAvailability, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._communicator = communicator;
			__hx_this._dataBuilder = dataBuilder;
			__hx_this._telraniaAuthService = telraniaAuthService;
			__hx_this._telraniaAuthAvailability = telraniaAuthAvailability;
			__hx_this._userDataProvider = userDataProvider;
		}


		public global::lorvinor.authentication.communicators.IAuthCommunicator _communicator;

		public global::lorvinor.authentication.communicators.builders.AuthDataBuilder _dataBuilder;

		public global::lorvinor.authentication.services.ITelraniaAuthService _telraniaAuthService;

		public global::lorvinor.authentication.services.TelraniaAuthFeatureAvailabilityService _telraniaAuthAvailability;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.AuthServiceResult> authenticate(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The source is built with no CancellationTokenSource; cancellationToken is only
			// passed on to the calls.
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// The try covers only the synchronous start; failures inside the chained tasks never
			// reach this catch.
			try
			{
				if (this._telraniaAuthAvailability.isEnabled())
				{
					// The continuation is registered with a default token and executor;
					// cancellationToken travels inside the continuation instead.
					this._telraniaAuthService.authenticate(cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.AuthService_authenticate_42__Fun(cancellationToken, this, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				else
				{
					this.authenticateOnServer(cancellationToken, tcs);
				}

			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A HaxeException is unwrapped so the task's error is the thrown value itself.
				tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			// Returned on every path; after a synchronous throw the task has already failed.
			return tcs.task;
		}


		/// <summary>
		/// Takes tcs from its caller rather than making one, so the outcome lands in the task
		/// authenticate already returned.
		/// </summary>
		public virtual void authenticateOnServer(global::hxasync.cancellation.CancellationToken cancellationToken, global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.AuthServiceResult> tcs)
		{
			// build runs on every call, so the request data is taken at the moment of sending. A
			// throw from build or authenticateAsync goes back to the caller, which on the direct
			// path is the catch in authenticate.
			this._communicator.authenticateAsync(this._dataBuilder.build(), cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.AuthService_authenticateOnServer_68__Fun(this, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}

	}
}
