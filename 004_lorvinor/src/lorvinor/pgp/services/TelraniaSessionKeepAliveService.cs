namespace lorvinor.pgp.services
{
	/// <summary>
	/// Keeps the player's Telrania session alive when the game comes back from the background: a
	/// player with a session signs in again through the session refresh, under the spinner; a
	/// player without one has nothing to keep.
	/// </summary>
	public class TelraniaSessionKeepAliveService : global::haxe.lang.HxObject, global::lorvinor.pgp.services.ITelraniaSessionKeepAliveService, global::hxautofac.IInjectable
	{
		public TelraniaSessionKeepAliveService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public TelraniaSessionKeepAliveService(global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshSessionService)
		{
			global::lorvinor.pgp.services.TelraniaSessionKeepAliveService.__hx_ctor_pf_pgp_services_TelraniaSessionKeepAliveService(this, userDataProvider, refreshSessionService);
		}
		
		
		public static void __hx_ctor_pf_pgp_services_TelraniaSessionKeepAliveService(global::lorvinor.pgp.services.TelraniaSessionKeepAliveService __hx_this, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshSessionService)
		{
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._refreshSessionService = refreshSessionService;
		}
		
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::lorvinor.authentication.services.IRefreshSessionService _refreshSessionService;
		
		/// <summary>
		/// Only a refresh goes to the server, so only then is the UI blocked.
		/// </summary>
		public virtual bool get_shouldShowSpinner()
		{
			return this._userDataProvider.get_isSessionValid();
		}
		
		
		/// <summary>
		/// Ends once the refresh has, whatever its result: the refresh itself keeps the session
		/// the player has from then on.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> keepAlive(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::hxasync.TaskCompletionSource<global::Unit> tcs = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			if ( ! (this._userDataProvider.get_isSessionValid()) )
			{
				tcs.setResult(global::Unit.NOTHING);
				return tcs.task;
			}
			
			this._refreshSessionService.refreshSession(cancellationToken).continueWith<object>(new global::lorvinor.pgp.services.TelraniaSessionKeepAliveService_keepAlive_33__Fun(tcs), null, null);
			return tcs.task;
		}
		
		
	}
}
