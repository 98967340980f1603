/*
 * Service-level authenticate that takes only a cancellation token and returns
 * TelraniaAuthServiceResult instead of the AuthServiceResult of IAuthService.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface ITelraniaAuthService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.authentication.services.data.TelraniaAuthServiceResult> authenticate(global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
