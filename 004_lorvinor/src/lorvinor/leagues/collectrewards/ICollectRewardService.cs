/*
 * Collects a reward by string id asynchronously with cancellation and returns a
 * CollectRewardResult.
 */
using global::haxe.lang;
namespace lorvinor.leagues.collectrewards{
	public interface ICollectRewardService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.targetlist.leaguejump.CollectRewardResult> collect(string rewardId, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
