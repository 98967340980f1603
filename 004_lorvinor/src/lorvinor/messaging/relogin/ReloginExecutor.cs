/*
 * Implements IReloginExecutor by delegating to an injected IRefreshSessionService. relogin starts
 * a session refresh with the caller's token and turns the outcome into a ReloginResult through a
 * continuation. The refresh service is set only by the constructor that takes it.
 */
namespace lorvinor.messaging.relogin
{
	/// <summary>
	/// Logs in again when the messaging server refused the session: the Telrania session is
	/// refreshed (the sign-in runs again as a login transaction).
	/// </summary>
	public class ReloginExecutor : global::haxe.lang.HxObject, global::lorvinor.messaging.relogin.IReloginExecutor, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The EmptyObject constructor skips initialisation and leaves _refreshSessionService null.
		/// </summary>
		public ReloginExecutor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ReloginExecutor(global::lorvinor.authentication.services.IRefreshSessionService refreshSessionService)
		{
			global::lorvinor.messaging.relogin.ReloginExecutor.__hx_ctor_lorvinor_messaging_relogin_ReloginExecutor(this, refreshSessionService);
		}
		
		
		public static void __hx_ctor_lorvinor_messaging_relogin_ReloginExecutor(global::lorvinor.messaging.relogin.ReloginExecutor __hx_this, global::lorvinor.authentication.services.IRefreshSessionService refreshSessionService)
		{
			__hx_this._refreshSessionService = refreshSessionService;
		}
		
		
		public global::lorvinor.authentication.services.IRefreshSessionService _refreshSessionService;
		
		/// <summary>
		/// unauthorizedException is never read, so the result depends only on the refresh task,
		/// which ReloginExecutor_relogin_31__Fun converts. continueWith receives a default token
		/// and a default executor, so the continuation is not given cancellationToken.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.messaging.relogin.ReloginResult> relogin(global::lorvinor.messaging.relogin.MessagingUnauthorizedException unauthorizedException, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._refreshSessionService.refreshSession(cancellationToken).continueWith<global::lorvinor.messaging.relogin.ReloginResult>(new global::lorvinor.messaging.relogin.ReloginExecutor_relogin_31__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
