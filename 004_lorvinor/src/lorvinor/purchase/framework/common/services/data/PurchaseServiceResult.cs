/*
 * Represents the outcome of a purchase as a tagged value. Success carries three numbers in its
 * params array, while every other outcome is a single shared instance with null params. getTag
 * maps the index back to its name through __hx_constructs.
 */
namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// How a purchase ended: Success with its price, the chips bought and the player's chips after
	/// it; NotCharged, Cancelled, Initiated (the store took it but has not completed it),
	/// NotAvailable (no store), Rejected, or RestoreNeeded (to be verified later).
	/// </summary>
	public class PurchaseServiceResult : global::haxe.lang.ParamEnum
	{
		public PurchaseServiceResult(int index, object[] @params) : base(index, @params)
		{
		}


		/// <summary>
		/// Builds a fresh index-0 value on each call. The params keep the argument order, so
		/// params[0] is price, params[1] is chipsAmount and params[2] is totalChips.
		/// </summary>
		public static global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult Success(double price, double chipsAmount, double totalChips)
		{
			return new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(0, new object[]{price, chipsAmount, totalChips});
		}


		public override string getTag()
		{
			// For example, Rejected has index 5, and __hx_constructs[5] is "Rejected".
			return global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.__hx_constructs[this.index];
		}


		/// <summary>
		/// The order must match the indices used by Success (0) and by the instances below (1 to
		/// 6).
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Success", "NotCharged", "Cancelled", "Initiated", "NotAvailable", "Rejected", "RestoreNeeded"};

		/// <summary>
		/// These outcomes have no params: default(object[]) is null, so code must not read params
		/// for them.
		/// </summary>
		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult NotCharged = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(1, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult Cancelled = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(2, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult Initiated = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(3, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult NotAvailable = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(4, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult Rejected = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(5, default(object[]));

		public static readonly global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult RestoreNeeded = new global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult(6, default(object[]));

	}
}
