namespace lorvinor.purchase.framework.nps
{
	/// <summary>
	/// The product an option of a payment page sells: the store's product id (the option's mobile
	/// product name) and the option. On the promotion page the option's global id, when it has one,
	/// is the store's product id.
	/// </summary>
	public class ProductIdResolver : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ProductIdResolver(global::haxe.lang.EmptyObject empty)
		{
		}


		public ProductIdResolver()
		{
			global::lorvinor.purchase.framework.nps.ProductIdResolver.__hx_ctor_pf_purchase_framework_nps_ProductIdResolver(this);
		}


		public static void __hx_ctor_pf_purchase_framework_nps_ProductIdResolver(global::lorvinor.purchase.framework.nps.ProductIdResolver __hx_this)
		{
		}


		public static int PROMOTION_PAGE_TYPE = 48;

		public virtual global::lorvinor.purchase.framework.common.services.data.ProductId resolveProductId(global::lorvinor.purchase.framework.nps.communicators.data.PaymentOptionDTO option, int paymentPageType)
		{
			string productId = option.mobileProductName;
			if (( paymentPageType == global::lorvinor.purchase.framework.nps.ProductIdResolver.PROMOTION_PAGE_TYPE ))
			{
				string globalOptionId = option.getGlobalOptionId();
				if (( globalOptionId != null ))
				{
					productId = globalOptionId;
				}

			}

			return new global::lorvinor.purchase.framework.common.services.data.ProductId(productId, new global::haxe.lang.Null<int>(option.optionId, true));
		}

	}
}
