/*
 * Refreshes the session asynchronously and yields the same SessionResult type that
 * ILoginTransactionService uses.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	using SessionResult = global::lorvinor.authentication.services.data.SessionResult;
	public interface IRefreshSessionService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.authentication.services.data.SessionResult> refreshSession(global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
