/*
 * Requests an asset pack by id from the server with a retry count and a cancellation token, and
 * returns a CommunicatorResult.
 */
using global::haxe.lang;
namespace lorvinor.assets.communicators{
	public interface IAssetsCommunicator : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getAssets(int assetPackId, int retries, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
