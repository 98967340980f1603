namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// How a purchase goes: a new store purchase, the restore of one the store holds, the purchase started from the store's promotion, or a new store purchase within a transaction the server already made.
	/// </summary>
	public class PurchaseMode : global::haxe.lang.Enum
	{
		public PurchaseMode(int index) : base(index)
		{
		}


		public static readonly string[] __hx_constructs = new string[]{"Regular", "Restore", "PromotedPurchase", "ContinueTransaction"};

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseMode Regular = new global::lorvinor.purchase.framework.common.services.data.PurchaseMode(0);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseMode Restore = new global::lorvinor.purchase.framework.common.services.data.PurchaseMode(1);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseMode PromotedPurchase = new global::lorvinor.purchase.framework.common.services.data.PurchaseMode(2);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseMode ContinueTransaction = new global::lorvinor.purchase.framework.common.services.data.PurchaseMode(3);

		public override string getTag()
		{
			return global::lorvinor.purchase.framework.common.services.data.PurchaseMode.__hx_constructs[this.index];
		}

	}
}
