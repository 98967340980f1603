/*
 * Ends the coupon flow after the coupon controller's result task finishes, and releases the
 * controller first, whatever the outcome.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the coupon is collected: its controller leaves the lobby and the returned task ends.
	/// </summary>
	public class BaseLobbyController_collectDeeplinkCoupon_33__Fun_0 : global::haxe.lang.Function
	{
		public BaseLobbyController_collectDeeplinkCoupon_33__Fun_0(global::lorvinor.controllers.lobby.CollectPgpCouponController coupon, global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this.coupon = coupon;
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			// Removal and disposal run before the fault check, so the coupon controller is
			// released even when its task failed or was cancelled.
			this._gthis.removeController(this.coupon);
			// Dispose runs after removeController, on the same reference the previous step added
			// to the lobby.
			this.coupon.Dispose();
			// A failed or cancelled coupon task goes to setExceptionResult, and tcs is then left
			// for the error path to settle.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			// On success tcs is completed with a null result.
			this.tcs.setResult(null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.CollectPgpCouponController coupon;
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
