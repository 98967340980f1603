/*
 * Runs the account merge asynchronously and lets callers check synchronously whether a merge is
 * already in progress.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface ITelraniaMergeService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.authentication.services.data.MergeServiceResult> performMerge(global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    bool isMergeInProgress();
	}
}
