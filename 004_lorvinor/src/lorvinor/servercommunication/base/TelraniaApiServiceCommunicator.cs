/*
 * Wraps processRequest in a retry loop spread over several cooperating pieces. processApiRequest
 * creates the task and the retry counter, and sendApiRequest stamps state and sends one attempt.
 * Two continuation closures then decide, after each attempt and after each refresh, whether to
 * send again. The counter is a one-element array shared by all of them, so a decrement made in one
 * continuation is seen by the next attempt. Every path ends by settling the single
 * TaskCompletionSource created at the start.
 */
namespace lorvinor.servercommunication.@base
{
	/// <summary>
	/// Sends Telrania API requests within the player's session: each attempt first stamps the
	/// session's user and session ids into the request. When the service answers that the session
	/// expired or is invalid, the session is refreshed and the request sent again, up to the given
	/// number of times (once when none is given).
	/// </summary>
	public class TelraniaApiServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator
	{
		public TelraniaApiServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public TelraniaApiServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService);
		}


		public static void __hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService)
		{
			global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaServiceCommunicator(__hx_this, requestManager, eventDispatcher);
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._refreshService = refreshService;
		}


		/// <summary>
		/// Read on every attempt when no state injector is given, so each resend reads the session
		/// anew rather than reusing the first one.
		/// </summary>
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.authentication.services.IRefreshSessionService _refreshService;

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> processApiRequest<TResult>(global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message, global::System.Type type, global::haxe.lang.Null<int> refreshSessionRetries, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.servercommunication.IStateInjector stateInjector)
		{
			global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// Counts refreshes, not sends. Example: with 3, a request that keeps getting session
			// errors is sent 4 times before the error is returned; with 0, the first session error
			// is returned at once.
			int[] retriesLeft = new int[]{( (refreshSessionRetries.hasValue) ? (refreshSessionRetries.@value) : (1) )};
			this.sendApiRequest<TResult>(message, type, retriesLeft, cancellationToken, stateInjector, tcs);
			return tcs.task;
		}


		public virtual void sendApiRequest<TResult>(global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message, global::System.Type type, int[] retriesLeft, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.servercommunication.IStateInjector stateInjector, global::hxasync.TaskCompletionSource<global::lorvinor.servercommunication.@base.data.CommunicatorResult> tcs)
		{
			try
			{
				// An injector replaces the session stamping entirely, and this method then does
				// not consult the user data provider.
				if (( stateInjector != null ))
				{
					stateInjector.injectState(message);
				}
				else
				{
					message.setSession(this._userDataProvider.get_telraniaSession());
				}

				// No dispatcher is passed, so errors go to the communicator's own. The
				// continuation runs after the attempt finishes and decides between settling the
				// task and refreshing the session.
				this.processRequest<TResult>(message, type, cancellationToken, default(global::lorvinor.events.IEventDispatcher)).continueWith<object>(new global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator_sendApiRequest_58__Fun<TResult>(message, type, retriesLeft, cancellationToken, stateInjector, tcs, this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				object error = exception;
				if (( error is global::haxe.lang.HaxeException ))
				{
					error = ((global::haxe.lang.HaxeException) (exception) ).obj;
				}

				tcs.trySetError(error);
			}

		}


		public virtual bool isSessionError(global::lorvinor.servercommunication.@base.data.CommunicatorResult result)
		{
			// Reference comparison works because parseResponse returns these two results as shared
			// instances, while its other results are built per reply.
			return ( object.ReferenceEquals(result, global::lorvinor.servercommunication.@base.data.CommunicatorResult.SESSION_EXPIRED) || object.ReferenceEquals(result, global::lorvinor.servercommunication.@base.data.CommunicatorResult.SESSION_INVALID) );
		}

	}
}
