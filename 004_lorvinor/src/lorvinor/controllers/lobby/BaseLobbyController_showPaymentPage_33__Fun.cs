/*
 * Takes the payment page's finished task and branches on its state and on the purchase result
 * type. Each branch ends in purchaseFinished, either here or in the continuation chained after the
 * reload, and errors go to setExceptionResult instead of being thrown.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the payment page has closed. A purchase made there reloads the lobby with the UI
	/// blocked, so its after-purchase popups come in, before the popups are released again; otherwise
	/// they are released at once.
	/// </summary>
	public class BaseLobbyController_showPaymentPage_33__Fun : global::haxe.lang.Function
	{
		public BaseLobbyController_showPaymentPage_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task comes in the object slot, or in the float slot when that one is undefined.
			global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> task = ((global::hxasync.Task<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// A failed or cancelled page still releases the popups before the error is handed on.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this._gthis.purchaseFinished();
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// A null result, or any type other than Purchased, falls through to the plain release
			// below.
			global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult result = task.get_result().@value;
			if (( ( result != null ) && ( result.type == global::lorvinor.purchase.ui.common.controllers.data.PurchaseResultType.Purchased ) ))
			{
				global::hxasync.Task<global::Unit> awaiter = this._gthis.updateLobbyWithForcedUIBlock().getAwaiter();
				// The first continuation releases the popups after the reload. The second passes
				// any error thrown inside the first to setExceptionResult.
				global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showPaymentPage_33__Fun_0(this._gthis, this.setExceptionResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_showPaymentPage_39__Fun(this.setExceptionResult), null, null);
				return null;
			}
			
			this._gthis.purchaseFinished();
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
