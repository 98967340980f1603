/*
 * Runs when the payment page opened from the table's menu closes. A faulted or cancelled task goes
 * to errCallback. Otherwise the only effect is a debug log line naming the kind of purchase
 * result; the balance is neither read nor changed here.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// The payment page of the table's menu is closed; chips bought are already in the balance.
	/// </summary>
	public class GameTableController_onGetChipsClicked_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_onGetChipsClicked_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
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
			// getTag gives the name of the enum case held in value.type, which is appended to the
			// fixed text.
			global::lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat("Payment page closed: ", value.type.getTag()), null, null);
			return null;
		}
		
	}
}
