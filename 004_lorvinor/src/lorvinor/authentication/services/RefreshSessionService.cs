/*
 * Refreshes the player's Telrania session inside a login transaction. If a transaction is already
 * running, the caller gets that transaction's result instead of a second sign-in. Otherwise it
 * opens a transaction and starts the Telrania sign-in. The continuation closes the transaction
 * with SUCCESS or ERROR and settles the returned task, so the transaction always opens before the
 * sign-in and closes after it.
 */
namespace lorvinor.authentication.services
{
	/// <summary>
	/// Renews the player's Telrania session when a service calls it expired or invalid: the sign-in
	/// runs again as a login transaction, so a refresh asked for while a login or another refresh
	/// runs waits for that one's result instead of signing in twice.
	/// </summary>
	public class RefreshSessionService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.IRefreshSessionService, global::hxautofac.IInjectable
	{
		public RefreshSessionService(global::haxe.lang.EmptyObject empty)
		{
		}


		/// <summary>
		/// Both services come in through the constructor and are stored by the static initializer,
		/// which the empty-object constructor skips.
		/// </summary>
		public RefreshSessionService(global::lorvinor.authentication.services.ITelraniaAuthService telraniaAuthService, global::lorvinor.authentication.services.ILoginTransactionService loginTransactionService)
		{
			global::lorvinor.authentication.services.RefreshSessionService.__hx_ctor_pf_authentication_services_RefreshSessionService(this, telraniaAuthService, loginTransactionService);
		}


		public static void __hx_ctor_pf_authentication_services_RefreshSessionService(global::lorvinor.authentication.services.RefreshSessionService __hx_this, global::lorvinor.authentication.services.ITelraniaAuthService telraniaAuthService, global::lorvinor.authentication.services.ILoginTransactionService loginTransactionService)
		{
			__hx_this._telraniaAuthService = telraniaAuthService;
			__hx_this._loginTransactionService = loginTransactionService;
		}


		/// <summary>
		/// Runs the Telrania sign-in that renews the session.
		/// </summary>
		public global::lorvinor.authentication.services.ITelraniaAuthService _telraniaAuthService;

		/// <summary>
		/// Coordinates concurrent logins and refreshes through its transaction state.
		/// </summary>
		public global::lorvinor.authentication.services.ILoginTransactionService _loginTransactionService;

		/// <summary>
		/// Returns a task that settles with SUCCESS or ERROR. The cancellation token is passed to
		/// the sign-in, or to the running transaction's wait.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> refreshSession(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// isTransactionInProgress is read as a dynamic field and converted to bool; when it is
			// true, this call joins the running transaction.
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this._loginTransactionService, "isTransactionInProgress", 1894618086, true)))
			{
				return this._loginTransactionService.getTransactionResult(cancellationToken);
			}

			// The completion source is created with no cancellation source, so only the code below
			// settles it.
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			// The transaction is started before the sign-in, so a refresh requested in the
			// meantime finds it in progress and waits.
			this._loginTransactionService.startTransaction();
			try
			{
				// The continuation ends the transaction and sets tcs; it gets the default token
				// and executor, while the cancellation token goes to the sign-in only.
				this._telraniaAuthService.authenticate(cancellationToken).continueWith<object>(new global::lorvinor.authentication.services.RefreshSessionService_refreshSession_44__Fun(this, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// If the sign-in cannot even start, the transaction opened above is closed with
				// ERROR before the exception goes to tcs.
				this._loginTransactionService.endTransaction(global::lorvinor.authentication.services.data.SessionResult.ERROR);
				tcs.trySetError(( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			// Returned at once; it settles when the continuation or the catch block sets it.
			return tcs.task;
		}

	}
}
