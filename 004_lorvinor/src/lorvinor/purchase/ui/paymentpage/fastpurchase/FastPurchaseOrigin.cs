/*
 * Defines the fixed set of places a fast purchase can be opened from. Each value is one shared
 * instance whose index points to its name in __hx_constructs.
 */
namespace lorvinor.purchase.ui.paymentpage.fastpurchase
{
	/// <summary>
	/// Where a fast purchase was opened: from the play-now or join-table in-app actions, a lobby
	/// table chosen with automatic buy-in, or a game table joined again or anew.
	/// </summary>
	public class FastPurchaseOrigin : global::haxe.lang.Enum
	{
		public FastPurchaseOrigin(int index) : base(index)
		{
		}


		/// <summary>
		/// The array order is the index order; reordering it without the values below would give
		/// the values wrong tags.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"PlayNowInAppAction", "JoinTableInAppAction", "LobbyTableSelectedWithAutoBuyIn", "GameTableJoinGame", "GameTableJoinNewTable"};

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin PlayNowInAppAction = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin(0);

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin JoinTableInAppAction = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin(1);

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin LobbyTableSelectedWithAutoBuyIn = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin(2);

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin GameTableJoinGame = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin(3);

		public static readonly global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin GameTableJoinNewTable = new global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin(4);

		public override string getTag()
		{
			// Returns the name at the value's index; GameTableJoinGame has index 3 and yields
			// "GameTableJoinGame".
			return global::lorvinor.purchase.ui.paymentpage.fastpurchase.FastPurchaseOrigin.__hx_constructs[this.index];
		}

	}
}
