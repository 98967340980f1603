/*
 * Runs when the fast purchase for a new table closes. A faulted or cancelled task goes to
 * errCallback. Otherwise the purchase result is not read, and the real balance alone decides
 * whether joinNewTable starts over with the same minBuyIn, gameMode, bigBlind and
 * fastPurchaseMultiplier.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After the fast purchase for a new table's minimum buy-in: once the balance covers it, the new
	/// table is joined; otherwise the player stays at this one.
	/// </summary>
	public class GameTableController_makeFastPurchaseOnJoinNewTable_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_makeFastPurchaseOnJoinNewTable_33__Fun(double minBuyIn, string gameMode, double fastPurchaseMultiplier, double bigBlind, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.minBuyIn = minBuyIn;
			this.gameMode = gameMode;
			this.fastPurchaseMultiplier = fastPurchaseMultiplier;
			this.bigBlind = bigBlind;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public double minBuyIn;

		public string gameMode;

		public double fastPurchaseMultiplier;

		public double bigBlind;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> result = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult value = result.get_result().@value;
			// The test is inclusive. With minBuyIn 1000, a balance of 1000 rejoins; 999 does
			// nothing, and no new purchase is offered here.
			if (( this._gthis._balance.get_realBalance() >= this.minBuyIn ))
			{
				// This runs the whole join flow again, so a second refusal for missing chips leads
				// back to another fast purchase offer. As in the other calls, bigBlind comes
				// before fastPurchaseMultiplier.
				this._gthis.joinNewTable(this.minBuyIn, this.gameMode, this.bigBlind, this.fastPurchaseMultiplier);
			}
			return null;
		}
		
	}
}
