/*
 * Runs when the long action's task ends. A faulted or cancelled task hands its error to
 * errCallback, and no purchase is offered. Otherwise makeFastPurchaseOnJoinNewTable is called with
 * the four captured values, with no balance check here.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The balance is short of the new table's minimum: once the long action is over, a fast purchase
	/// is offered first.
	/// </summary>
	public class GameTableController_joinNewTable_33__Fun_5 : global::haxe.lang.Function
	{
		public GameTableController_joinNewTable_33__Fun_5(double minBuyIn, string gameMode, double fastPurchaseMultiplier, double bigBlind, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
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
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::Unit value = result.get_result().@value;
			// In this call bigBlind goes before fastPurchaseMultiplier, the opposite of the
			// constructor, so the fields must not be passed in constructor order.
			this._gthis.makeFastPurchaseOnJoinNewTable(this.minBuyIn, this.gameMode, this.bigBlind, this.fastPurchaseMultiplier);
			return null;
		}
		
	}
}
