/*
 * A fixed set of purchase origins, each created once as a static instance and told apart by its
 * index. getTag turns the index back into the origin's name through the __hx_constructs table, so
 * the indices and that table must stay in step.
 */
namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// Where a purchase was started; the payment server is told it as the transaction's source.
	/// </summary>
	public class PurchaseScreen : global::haxe.lang.Enum
	{
		/// <summary>
		/// The constructor is public, so any index can be passed in, but only 0 to 7 have names for
		/// getTag.
		/// </summary>
		public PurchaseScreen(int index) : base(index)
		{
		}


		/// <summary>
		/// The names are ordered by index. Every instance below must use the position of its own
		/// name here, or getTag returns the wrong tag.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"GeneralPaymentPageLobby", "GeneralPaymentPageLobbyBonusTimer", "GeneralPaymentPageGameMenu", "FastPurchaseLobbyBuyIn", "FastPurchaseGameBuyIn", "FastPurchaseGameReBuy", "GeneralPaymentPageGamePromotion", "Restore"};

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen GeneralPaymentPageLobby = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(0);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen GeneralPaymentPageLobbyBonusTimer = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(1);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen GeneralPaymentPageGameMenu = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(2);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen FastPurchaseLobbyBuyIn = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(3);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen FastPurchaseGameBuyIn = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(4);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen FastPurchaseGameReBuy = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(5);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen GeneralPaymentPageGamePromotion = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(6);

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseScreen Restore = new global::lorvinor.purchase.framework.common.services.data.PurchaseScreen(7);

		public override string getTag()
		{
			// Reads the name at this instance's index. For example, Restore has index 7, so
			// __hx_constructs[7] gives "Restore". An index outside 0 to 7 would throw.
			return global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.__hx_constructs[this.index];
		}

	}
}
