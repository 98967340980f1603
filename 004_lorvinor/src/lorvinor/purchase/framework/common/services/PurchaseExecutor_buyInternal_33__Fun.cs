/*
 * Resumes a purchase when the store's buy task settles. A faulted or cancelled task goes to
 * onReject. Otherwise the store result lands in the shared one-slot array and is passed to
 * processPurchaseResult, whose outcome PurchaseExecutor_buyInternal_33__Fun_3 writes into tcs.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the store's buy within the continued transaction: its result is kept and processed, and that outcome is the result.
	/// </summary>
	public class PurchaseExecutor_buyInternal_33__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_buyInternal_33__Fun(global::lorvinor.purchase.framework.store.PurchaseManagerResult[] purchaseResult, global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			// Slot 0 is written below and read by every holder of the same array.
			this.purchaseResult = purchaseResult;
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The cast runs before the try, so an argument that is not a task throws to the
			// invoker rather than to onReject.
			global::hxasync.Task<global::lorvinor.purchase.framework.store.PurchaseManagerResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.store.PurchaseManagerResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// Returning early leaves tcs unset, so the error reaches the caller only
					// through onReject.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				this.purchaseResult[0] = task.get_result().@value;
				// Fun_3 receives the processed outcome and sets tcs; the second continuation gets
				// only onReject.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(this._gthis.processPurchaseResult(this.purchaseResult[0]).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_33__Fun_3(this.onReject, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buyInternal_39__Fun_0(this.onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				// The exception is stored in haxe.lang.Exceptions.exception first. A HaxeException
				// is then unwrapped to its carried value before onReject sees it. An empty
				// purchaseResult array also ends here.
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.store.PurchaseManagerResult[] purchaseResult;

		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
