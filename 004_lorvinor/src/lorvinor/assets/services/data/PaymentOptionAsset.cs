namespace lorvinor.assets.services.data
{
	/// <summary>
	/// The art of a payment page option: its image and its badges.
	/// </summary>
	public class PaymentOptionAsset : global::haxe.lang.HxObject
	{
		public PaymentOptionAsset(global::haxe.lang.EmptyObject empty)
		{
		}


		public PaymentOptionAsset()
		{
			global::lorvinor.assets.services.data.PaymentOptionAsset.__hx_ctor_pf_assets_services_data_PaymentOptionAsset(this);
		}


		public static void __hx_ctor_pf_assets_services_data_PaymentOptionAsset(global::lorvinor.assets.services.data.PaymentOptionAsset __hx_this)
		{
		}


		public string imageUrl;

		public bool hasMostPopularBadge;

		public bool hasBestValueBadge;

	}
}
