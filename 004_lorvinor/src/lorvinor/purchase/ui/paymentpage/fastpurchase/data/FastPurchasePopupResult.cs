namespace lorvinor.purchase.ui.paymentpage.fastpurchase.data
{
	/// <summary>
	/// How the fast purchase offer was left: the player chose to buy it, or closed it.
	/// </summary>
	public class FastPurchasePopupResult : global::haxe.lang.Enum
	{
		public FastPurchasePopupResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"BUY", "CLOSED"};

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult BUY = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult(0);

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult CLOSED = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.data.FastPurchasePopupResult(1);
	}
}
