namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// One option of a payment page as the store shows it: the chips (with and without the discount), the price, the product to buy, its badge, text and image, whether it is the page's default, and its page.
	/// </summary>
	public class PaymentOption : global::haxe.lang.HxObject
	{
		public PaymentOption(global::haxe.lang.EmptyObject empty)
		{
		}


		public PaymentOption()
		{
			global::lorvinor.purchase.framework.common.services.data.PaymentOption.__hx_ctor_pf_purchase_framework_common_services_data_PaymentOption(this);
		}


		public static void __hx_ctor_pf_purchase_framework_common_services_data_PaymentOption(global::lorvinor.purchase.framework.common.services.data.PaymentOption __hx_this)
		{
			__hx_this.id = global::lorvinor.purchase.framework.common.services.data.ProductId.empty();
		}


		public double chipsAmout;

		public double chipsAmountWithoutDiscount;

		public double discount;

		public string promotion;

		public global::lorvinor.purchase.framework.common.services.data.ProductId id;

		public double price;

		public string description;

		public string imageUrl;

		public bool isTargetItem;

		public global::lorvinor.purchase.framework.common.services.data.PaymentPage owner;

	}
}
