namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// A payment page of the payment server: its id, its type, and the options it offers in the server's order.
	/// </summary>
	public class PaymentPage : global::haxe.lang.HxObject
	{
		public PaymentPage(global::haxe.lang.EmptyObject empty)
		{
		}


		public PaymentPage()
		{
			global::lorvinor.purchase.framework.common.services.data.PaymentPage.__hx_ctor_pf_purchase_framework_common_services_data_PaymentPage(this);
		}


		public static void __hx_ctor_pf_purchase_framework_common_services_data_PaymentPage(global::lorvinor.purchase.framework.common.services.data.PaymentPage __hx_this)
		{
			__hx_this.options = new global::Array<object>();
		}


		public int id;

		public int type;

		public global::Array<object> options;

	}
}
