namespace lorvinor.assets.services
{
	/// <summary>
	/// The payment page options' assets (badges, images) by the page's asset id. This client knows
	/// of no assets service to read them from, so every asset id gives an empty map, which the
	/// payment service takes as options with the "Normal" badge and no image.
	/// </summary>
	public class AssetsService : global::haxe.lang.HxObject, global::lorvinor.assets.services.IAssetsService, global::hxautofac.IInjectable
	{
		public AssetsService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AssetsService()
		{
			global::lorvinor.assets.services.AssetsService.__hx_ctor_pf_assets_services_AssetsService(this);
		}
		
		
		public static void __hx_ctor_pf_assets_services_AssetsService(global::lorvinor.assets.services.AssetsService __hx_this)
		{
		}
		
		
		public virtual global::hxasync.Task<global::haxe.ds.IntMap<object>> getPaymentPageOptionAssets(int assetId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return global::hxasync.Task<object>.forResult<global::haxe.ds.IntMap<object>>(new global::haxe.lang.Null<global::haxe.ds.IntMap<object>>(new global::haxe.ds.IntMap<object>(), true), cancellationToken);
		}
		
		
	}
}
