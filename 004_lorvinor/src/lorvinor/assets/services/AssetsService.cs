/*
 * Fetches an asset pack through the communicator, allowing RETRIES (1), and turns it into an
 * IntMap from option id to PaymentOptionAsset. toPaymentOptionAssets is given to onSuccess as a
 * closure. It returns an empty map when the communicator result's index is not 0 or the pack's
 * resultCode is not 0.
 */
namespace lorvinor.assets.services
{
	/// <summary>
	/// The art of a payment page's options from its asset pack, by option id. A pack that could not
	/// be had gives no art, so the page shows its options plain.
	/// </summary>
	public class AssetsService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.assets.services.IAssetsService
	{
		public AssetsService(global::haxe.lang.EmptyObject empty)
		{
		}


		public AssetsService(global::lorvinor.assets.communicators.IAssetsCommunicator communicator)
		{
			global::lorvinor.assets.services.AssetsService.__hx_ctor_pf_assets_services_AssetsService(this, communicator);
		}


		public static void __hx_ctor_pf_assets_services_AssetsService(global::lorvinor.assets.services.AssetsService __hx_this, global::lorvinor.assets.communicators.IAssetsCommunicator communicator)
		{
			__hx_this._communicator = communicator;
		}


		public static int RETRIES = 1;

		public global::lorvinor.assets.communicators.IAssetsCommunicator _communicator;

		public virtual global::hxasync.Task<global::haxe.ds.IntMap<object>> getPaymentPageOptionAssets(int assetId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The parameter is named assetId but is sent to the communicator as the pack id.
			return this._communicator.getAssets(assetId, global::lorvinor.assets.services.AssetsService.RETRIES, cancellationToken).onSuccess<global::haxe.ds.IntMap<object>>(new global::haxe.lang.Closure(this, "toPaymentOptionAssets", 785287491), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}


		public virtual global::haxe.ds.IntMap<object> toPaymentOptionAssets(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			global::haxe.ds.IntMap<object> assets = new global::haxe.ds.IntMap<object>();
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// Index 0 is the case whose params[0] holds the response; any other case gives an
			// empty map.
			if (( result.index != 0 ))
			{
				return assets;
			}

			global::lorvinor.assets.communicators.data.AssetPackResponseDTO pack = ((global::lorvinor.assets.communicators.data.AssetPackResponseDTO) (result.@params[0]) );
			int i = 0;
			// resultCode never changes inside the loop, so a nonzero code gives an empty map. A
			// null result array does the same.
			while (( ( pack.resultCode == 0 ) && ( pack.result != null ) && ( i < pack.result.length ) ))
			{
				global::lorvinor.assets.communicators.data.AssetDTO dto = ((global::lorvinor.assets.communicators.data.AssetDTO) (pack.result[i]) );
				++ i;
				global::lorvinor.assets.services.data.PaymentOptionAsset asset = new global::lorvinor.assets.services.data.PaymentOptionAsset();
				asset.imageUrl = dto.imageUrl;
				asset.hasMostPopularBadge = dto.hasMostPopularBadge;
				asset.hasBestValueBadge = dto.hasBestValueBadge;
				// Duplicate option ids overwrite one another. If two assets both have optionId 5,
				// the map keeps the second one's image and badges.
				assets.@set(dto.optionId, asset);
			}

			return assets;
		}

	}
}
