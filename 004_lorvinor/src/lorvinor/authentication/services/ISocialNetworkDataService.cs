/*
 * Loads social network data and the list of inviters, each asynchronously with cancellation, and
 * wraps each in an OptionalResult rather than returning a plain value.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	using OptionalResult = global::lorvinor.utils.tasks.OptionalResult;
	public interface ISocialNetworkDataService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> retrieveSocialNetworkData(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> getInviters(global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
