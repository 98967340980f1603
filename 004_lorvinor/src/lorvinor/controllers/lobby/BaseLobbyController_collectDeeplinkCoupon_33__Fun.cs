/*
 * Continues collectDeeplinkCoupon once the task that builds the coupon controller finishes, and
 * chains the next steps onto the coupon's own result task. A failure or cancellation of either
 * task is reported through setExceptionResult. The shared tcs is completed only by the step
 * chained after this one.
 */
namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Runs when the coupon controller is built: it runs as the lobby's child, and the lobby waits for
	/// it to end.
	/// </summary>
	public class BaseLobbyController_collectDeeplinkCoupon_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Captures the lobby and the completion helpers that every step of collectDeeplinkCoupon
		/// shares.
		/// </summary>
		public BaseLobbyController_collectDeeplinkCoupon_33__Fun(global::lorvinor.controllers.lobby.BaseLobbyController _gthis, global::haxe.lang.Function setExceptionResult, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function setTCSResult) : base(1, 0)
		{
			this._gthis = _gthis;
			this.setExceptionResult = setExceptionResult;
			this.tcs = tcs;
			this.setTCSResult = setTCSResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task arrives in __fn_dyn1; the float is used only when __fn_dyn1 is the
			// runtime's undefined marker.
			global::hxasync.Task<global::lorvinor.controllers.lobby.CollectPgpCouponController> task = ((global::hxasync.Task<global::lorvinor.controllers.lobby.CollectPgpCouponController>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// Returns at once, so no controller is added and no further step is chained.
				this.setExceptionResult.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}
			
			global::lorvinor.controllers.lobby.CollectPgpCouponController coupon = task.get_result().@value;
			// Because the controller is added before the wait, the next step must remove it again,
			// using the same coupon reference passed to it.
			this._gthis.addController(coupon);
			global::hxasync.Task<global::Unit> awaiter = coupon.get_result().getAwaiter();
			// The second continuation only reports an error thrown inside the first; it receives
			// the first continuation's task, not the coupon's task.
			global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(awaiter).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_collectDeeplinkCoupon_33__Fun_0(coupon, this._gthis, this.setExceptionResult, this.tcs, this.setTCSResult), null, null).continueWith<object>(new global::lorvinor.controllers.lobby.BaseLobbyController_collectDeeplinkCoupon_39__Fun(this.setExceptionResult), null, null);
			return null;
		}
		
		
		public global::lorvinor.controllers.lobby.BaseLobbyController _gthis;
		
		public global::haxe.lang.Function setExceptionResult;
		
		public global::hxasync.TaskCompletionSource<global::Unit> tcs;
		
		public global::haxe.lang.Function setTCSResult;
		
	}
}
