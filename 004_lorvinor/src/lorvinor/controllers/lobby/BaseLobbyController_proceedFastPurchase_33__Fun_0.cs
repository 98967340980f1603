/*
 * This is the final step of proceedFastPurchase after completeLobbyIfUserDidNotMakeInAppAction
 * returns. It releases the purchase and reports any failure.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the lobby has reloaded after the fast purchase: the popups are released again.
	/// </summary>
	public class BaseLobbyController_proceedFastPurchase_33__Fun_0 : global::haxe.lang.Function
	{
		public BaseLobbyController_proceedFastPurchase_33__Fun_0(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// purchaseFinished is called before the task is inspected, so it runs on success,
			// fault and cancellation alike.
			this._gthis.purchaseFinished();
			// A cancelled task is forwarded like a faulted one, with whatever get_error() returns
			// for it.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
			}
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
	}
}
