namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// The chips a verified purchase credits: its price, the chips bought, and the player's chips with them.
	/// </summary>
	public class VerifyData : global::haxe.lang.HxObject
	{
		public VerifyData(global::haxe.lang.EmptyObject empty)
		{
		}


		public VerifyData()
		{
			global::lorvinor.purchase.framework.common.services.data.VerifyData.__hx_ctor_pf_purchase_framework_common_services_data_VerifyData(this);
		}


		public static void __hx_ctor_pf_purchase_framework_common_services_data_VerifyData(global::lorvinor.purchase.framework.common.services.data.VerifyData __hx_this)
		{
		}


		public double price;

		public double chipsAmount;

		public double totalChips;

	}
}
