/*
 * Fetches payment page option assets for an asset id asynchronously and returns them in an
 * int-keyed IntMap.
 */
using global::haxe.ds;
using global::haxe.lang;
namespace lorvinor.assets.services{
	public interface IAssetsService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::haxe.ds.IntMap<object>> getPaymentPageOptionAssets(int assetId, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
