/*
 * Hands the held PurchaseServiceResult to tcs once the new payment wait ends. A faulted or
 * cancelled wait, such as one stopped by the purchase's cancellation token, goes to onReject
 * instead and the result is dropped.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the wait: the result is handed on.
	/// </summary>
	public class PurchaseExecutor_addDelayForNewPayments_33__Fun_0 : global::haxe.lang.Function
	{
		public PurchaseExecutor_addDelayForNewPayments_33__Fun_0(global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			this.result = result;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Only the status of the delay task is read.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A cancelled delay counts as a failure: onReject receives its error and tcs stays
				// unset here.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Reached only after a delay that ran out normally.
				this.tcs.setResult(this.result);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// HaxeException wrappers are unwrapped before onReject receives the error.
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult result;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
