/*
 * This continuation of proceedFastPurchase receives the PurchaseResult. Every exit either calls
 * purchaseFinished itself or hands off to proceedFastPurchase_33__Fun_0, which calls it first
 * thing. So purchaseFinished runs once per purchase whatever the outcome.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the fast purchase has ended. Bought chips take the player to the table he chose, after
	/// the lobby has reloaded, and the popups are released after that; without a purchase they are
	/// released at once, as after the payment page.
	/// </summary>
	public class BaseLobbyController_proceedFastPurchase_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_proceedFastPurchase_33__Fun(double tableId, string tableGameMode, double minBuyIn, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this.tableId = tableId;
			this.tableGameMode = tableGameMode;
			this.minBuyIn = minBuyIn;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// purchaseFinished runs before the error is forwarded, so the purchase state is
				// released even when the flow fails.
				this._gthis.purchaseFinished();
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult result = task.get_result().@value;
			// A null result is handled the same as any type other than Purchased. It ends the flow
			// with no further lobby action.
			if (( ( result == null ) || ( result.type != global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased ) ))
			{
				this._gthis.purchaseFinished();
				return null;
			}
			
			// default(Null<double>) leaves the buy-in unset. The table id, game mode and minimum
			// buy-in are the values captured when this function was built.
			global::hxasync.Task<global::Unit> awaiter = this._gthis.completeLobbyIfUserDidNotMakeInAppAction(global::lorvinor.controllers.lobby.LobbyResult.OnlineGame(this.tableId, this.tableGameMode, this.minBuyIn, default(global::haxe.lang.Null<double>))).getAwaiter();
			// The second continueWith catches errors thrown inside proceedFastPurchase_33__Fun_0
			// and passes them to setExceptionResult.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_proceedFastPurchase_33__Fun_0(this._gthis, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_proceedFastPurchase_39__Fun(this.setExceptionResult), null, null);
			return null;
		}
		
		
		/// <summary>
		/// Table details captured at construction. They are used only on a Purchased result, to
		/// build the OnlineGame result.
		/// </summary>
		public double tableId;
		
		public string tableGameMode;
		
		public double minBuyIn;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
