namespace lorvinor.authentication.services
{
	/// <summary>
	/// One login at a time: a login (or a session refresh) starts a transaction and ends it with its
	/// SessionResult; whoever needs the session meanwhile waits for that result.
	/// </summary>
	public class LoginTransactionService : global::haxe.lang.HxObject, global::lorvinor.authentication.services.ILoginTransactionService, global::hxautofac.IInjectable
	{
		public LoginTransactionService(global::haxe.lang.EmptyObject empty)
		{
		}


		public LoginTransactionService()
		{
			global::lorvinor.authentication.services.LoginTransactionService.__hx_ctor_pf_authentication_services_LoginTransactionService(this);
		}


		public static void __hx_ctor_pf_authentication_services_LoginTransactionService(global::lorvinor.authentication.services.LoginTransactionService __hx_this)
		{
			__hx_this.isTransactionInProgress = false;
		}


		public bool isTransactionInProgress;

		public global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> _transaction;

		/// <summary>
		/// A transaction already running goes on; its waiters get the one result.
		/// </summary>
		public virtual void startTransaction()
		{
			if (this.isTransactionInProgress)
			{
				return;
			}

			this._transaction = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			this.isTransactionInProgress = true;
		}


		/// <summary>
		/// The result of the running transaction once it ends; at once the last result (SUCCESS when
		/// none ran) when no transaction runs. A cancelled token ends only this wait.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> getTransactionResult(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if ( ! (this.isTransactionInProgress) )
			{
				return global::hxasync.Task<object>.forResult<global::lorvinor.authentication.services.data.SessionResult>(new global::haxe.lang.Null<global::lorvinor.authentication.services.data.SessionResult>(( (( this._lastResult == null )) ? (global::lorvinor.authentication.services.data.SessionResult.SUCCESS) : (this._lastResult) ), true), cancellationToken);
			}

			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> wait = new global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult>(default(global::hxasync.cancellation.CancellationTokenSource));
			if (( cancellationToken != null ))
			{
				cancellationToken.register(new global::lorvinor.authentication.services.LoginTransactionService_getTransactionResult_54__Fun(wait));
			}

			this._transaction.task.continueWith<object>(new global::lorvinor.authentication.services.LoginTransactionService_getTransactionResult_58__Fun(wait), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			return wait.task;
		}


		public global::lorvinor.authentication.services.data.SessionResult _lastResult;

		public virtual void endTransaction(global::lorvinor.authentication.services.data.SessionResult result)
		{
			if ( ! (this.isTransactionInProgress) )
			{
				return;
			}

			this.isTransactionInProgress = false;
			this._lastResult = result;
			global::hxasync.TaskCompletionSource<global::lorvinor.authentication.services.data.SessionResult> transaction = this._transaction;
			this._transaction = null;
			transaction.trySetResult(result);
		}

	}
}
