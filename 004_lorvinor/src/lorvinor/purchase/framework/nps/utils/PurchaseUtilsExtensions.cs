namespace lorvinor.purchase.framework.nps.utils
{
	/// <summary>
	/// Lookups over the payment server's bundles.
	/// </summary>
	public class PurchaseUtilsExtensions : global::haxe.lang.HxObject
	{
		public PurchaseUtilsExtensions(global::haxe.lang.EmptyObject empty)
		{
		}


		public PurchaseUtilsExtensions()
		{
			global::lorvinor.purchase.framework.nps.utils.PurchaseUtilsExtensions.__hx_ctor_pf_purchase_framework_nps_utils_PurchaseUtilsExtensions(this);
		}


		public static void __hx_ctor_pf_purchase_framework_nps_utils_PurchaseUtilsExtensions(global::lorvinor.purchase.framework.nps.utils.PurchaseUtilsExtensions __hx_this)
		{
		}


		/// <summary>
		/// The first item with the sku (0 the chips, 103 the promotion), or null when there is
		/// none or no items.
		/// </summary>
		public static global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO getBundleItemBySku(global::Array<object> bundleItems, int sku)
		{
			if (( bundleItems == null ))
			{
				return null;
			}

			int i = 0;
			while (( i < bundleItems.length ))
			{
				global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO item = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionBundleItemDTO) (bundleItems[i]) );
				++ i;
				if (( ( item != null ) && ( item.skuId == sku ) ))
				{
					return item;
				}

			}

			return null;
		}

	}
}
