/*
 * Authenticates asynchronously, taking only a cancellation token, and returns an
 * AuthServiceResult.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface IAuthService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.authentication.services.data.AuthServiceResult> authenticate(global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
