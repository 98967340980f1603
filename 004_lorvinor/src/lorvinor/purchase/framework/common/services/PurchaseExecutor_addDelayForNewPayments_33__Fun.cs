/*
 * Sits between the payment server's answer and the purchase result: once the task asking whether
 * the payment is new completes, the held PurchaseServiceResult goes to tcs. A true answer starts a
 * delay of NEW_PAYMENTS_DELAY_MILLISECONDS, and PurchaseExecutor_addDelayForNewPayments_33__Fun_0
 * sets tcs after it ends. A false answer sets tcs at once. Faults, cancellations and exceptions go
 * to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After asking for the payment kind: a new payment's result is handed on after a short wait,
	/// which gives the server's credit time to reach the game; any other at once.
	/// </summary>
	public class PurchaseExecutor_addDelayForNewPayments_33__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_addDelayForNewPayments_33__Fun(global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result, global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			this.result = result;
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the boolean task, taken from the float slot when the dynamic slot is
			// Runtime.undefined.
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A failed check rejects the whole result rather than handing it on without the
				// wait.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				if (task.get_result().@value)
				{
					// The delay uses the executor's cancellationToken, so cancelling the purchase
					// during the wait ends the delay cancelled, and Fun_0 then rejects. The last
					// link passes onReject to PurchaseExecutor_addDelayForNewPayments_39__Fun.
					global::hxasync.tools.AsyncCallStack.csWrap<global::Unit>(global::hxasync.Task<object>.delay(global::lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_33__Fun.NEW_PAYMENTS_DELAY_MILLISECONDS, this._gthis.cancellationToken).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_33__Fun_0(this.result, this.onReject, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_addDelayForNewPayments_39__Fun(this.onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				else
				{
					// No wait: the result goes to tcs as soon as the answer is false.
					this.tcs.setResult(this.result);
				}
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// Milliseconds, so 1000 is one second. It is static and writable, so a change applies to
		/// every later wait.
		/// </summary>
		public static int NEW_PAYMENTS_DELAY_MILLISECONDS = 1000;

		/// <summary>
		/// Handed on unchanged on either path.
		/// </summary>
		public global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result;

		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
