/*
 * Handles the server's VerifyResult for the current purchase in a fixed order. It tracks a restore
 * event, finishes the store purchase when shouldCloseTransaction allows, converts and tracks the
 * outcome, then awaits addDelayForNewPayments. That result goes on to
 * PurchaseExecutor_verifyPurchase_33__Fun_0 with onReject and tcs. A failed verification task or
 * any exception on the way goes to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the server verified the purchase: a restore tracks how it ended, a purchase the server
	/// credited is finished in the store, and the outcome, its revenue tracked, goes on through the
	/// new payments' wait.
	/// </summary>
	public class PurchaseExecutor_verifyPurchase_33__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_verifyPurchase_33__Fun(global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// Nothing is tracked or finished for a failed verification; only onReject
					// hears of it.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				global::lorvinor.purchase.framework.common.services.data.VerifyResult verifyResult = task.get_result().@value;
				// This is called for every verification result that reaches this point. The event
				// name is RESTORE_PURCHASE_ followed by getEventName's value in upper case, so a
				// name of success gives RESTORE_PURCHASE_SUCCESS. ToUpperInvariant keeps the name
				// independent of the current culture.
				this._gthis.trackRestoreEvent(global::haxe.lang.Runtime.concat("RESTORE_PURCHASE_", this._gthis.getEventName(verifyResult).ToUpperInvariant()), default(global::haxe.ds.StringMap<object>));
				if (this._gthis.shouldCloseTransaction(verifyResult))
				{
					// finish runs before the outcome is tracked and before the delay. A purchase
					// finished here therefore stays finished even if a later step throws and
					// onReject is called.
					this._gthis._currentPurchase.finish();
				}

				// toPurchaseServiceResult runs first, and the value trackPurchaseEvents returns is
				// what gets delayed next.
				global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result = this._gthis.trackPurchaseEvents(this._gthis.toPurchaseServiceResult(verifyResult));
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(this._gthis.addDelayForNewPayments(result).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_33__Fun_0(this.onReject, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_verifyPurchase_39__Fun_1(this.onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
