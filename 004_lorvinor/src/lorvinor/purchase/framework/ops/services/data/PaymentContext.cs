namespace lorvinor.purchase.framework.ops.services.data
{
	/// <summary>
	/// What the old payment server is told about a payment: the screen it was opened from, and
	/// whether a verification restores a purchase the store still held.
	/// </summary>
	public class PaymentContext : global::haxe.lang.HxObject
	{
		public PaymentContext(global::haxe.lang.EmptyObject empty)
		{
		}


		public PaymentContext(global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen, bool restore)
		{
			global::lorvinor.purchase.framework.ops.services.data.PaymentContext.__hx_ctor_pf_purchase_framework_ops_services_data_PaymentContext(this, screen, restore);
		}


		public static void __hx_ctor_pf_purchase_framework_ops_services_data_PaymentContext(global::lorvinor.purchase.framework.ops.services.data.PaymentContext __hx_this, global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen, bool restore)
		{
			__hx_this.screen = screen;
			__hx_this.restore = restore;
		}


		public global::lorvinor.purchase.framework.common.services.data.PurchaseScreen screen;

		public bool restore;

	}
}
