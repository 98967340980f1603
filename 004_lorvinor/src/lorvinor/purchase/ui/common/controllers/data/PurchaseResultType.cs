/*
 * Defines the fixed set of outcomes a purchase screen reports. Each value's index also locates its
 * name in __hx_constructs.
 */
namespace lorvinor.purchase.ui.common.controllers.data
{
	/// <summary>
	/// How a purchase screen ended: chips bought, closed by the player, not charged by the store, failed, or no purchase possible on this device.
	/// </summary>
	public class PurchaseResultType : global::haxe.lang.Enum
	{
		public PurchaseResultType(int index) : base(index)
		{
		}


		/// <summary>
		/// The order must match the indices below, because getTag looks names up by index: Error
		/// has index 3 and yields "Error".
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Purchased", "Closed", "NotCharged", "Error", "NotAvailable"};

		public static readonly global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType Purchased = new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType(0);

		public static readonly global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType Closed = new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType(1);

		public static readonly global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType NotCharged = new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType(2);

		public static readonly global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType Error = new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType(3);

		public static readonly global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType NotAvailable = new global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType(4);

		public override string getTag()
		{
			// Any index outside 0 to 4 would fall outside the array.
			return global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.__hx_constructs[this.index];
		}

	}
}
