namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// The product a purchase is for: its id, the payment page it was offered on and the screen it was bought from.
	/// </summary>
	public class Product : global::haxe.lang.HxObject
	{
		public Product(global::haxe.lang.EmptyObject empty)
		{
		}


		public Product()
		{
			global::lorvinor.purchase.framework.common.services.data.Product.__hx_ctor_pf_purchase_framework_common_services_data_Product(this);
		}


		public static void __hx_ctor_pf_purchase_framework_common_services_data_Product(global::lorvinor.purchase.framework.common.services.data.Product __hx_this)
		{
			__hx_this.id = global::lorvinor.purchase.framework.common.services.data.ProductId.empty();
		}


		public global::lorvinor.purchase.framework.common.services.data.ProductId id;

		public int paymentPageId;

		public global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen;

	}
}
