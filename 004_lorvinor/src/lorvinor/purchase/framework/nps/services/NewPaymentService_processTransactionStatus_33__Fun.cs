/*
 * Each instance is a continuation that runs when the wait between two status polls ends. The delay
 * task carries no value; only whether it faulted or was cancelled matters. After a normal end,
 * NewPaymentService.getStatus is called again with the captured transaction, product, mode, token
 * and try count. Its VerifyResult then completes tcs through
 * NewPaymentService_getStatus_33__Fun_0, and NewPaymentService_processTransactionStatus_39__Fun_0
 * is chained after that. A delay that faulted or was cancelled sends its error to onComplete, and
 * no further status request is made.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// After the polling delay of a transaction still in process: its status is asked for again
	/// with the tries left, and that outcome is the result.
	/// </summary>
	public class NewPaymentService_processTransactionStatus_33__Fun : global::haxe.lang.Function
	{
		public NewPaymentService_processTransactionStatus_33__Fun(int tries, string requestStatus, string transactionId, global::lorvinor.purchase.framework.common.services.data.Product product, global::lorvinor.purchase.framework.common.services.data.VerifyResult[] result, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector transactionDetector, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis, global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs) : base(1, 0)
		{
			this.tries = tries;
			this.requestStatus = requestStatus;
			this.transactionId = transactionId;
			this.product = product;
			this.result = result;
			this.mode = mode;
			this.transactionDetector = transactionDetector;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The task is the finished delay, taken from the object slot unless that slot holds
			// the undefined marker.
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A cancelled delay, such as one whose token was cancelled, is reported as an
				// error and stops the polling.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// The try count is passed on unchanged. The decrement happens in the getStatus
				// continuation, where tries1[0] - 1 goes to processTransactionStatus.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.VerifyResult>(this._gthis.getStatus(this.transactionId, this.product, this.mode, this.cancellationToken, this.tries).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_33__Fun_0(this.onComplete, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_processTransactionStatus_39__Fun_0(this.onComplete), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A HaxeException is passed on as its payload so that the error handler gets one
				// shape of error.
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// The remaining try count, fixed when this continuation is created.
		/// </summary>
		public int tries;

		public string requestStatus;

		public string transactionId;

		public global::lorvinor.purchase.framework.common.services.data.Product product;

		public global::lorvinor.purchase.framework.common.services.data.VerifyResult[] result;

		public global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode;

		public global::lorvinor.purchase.framework.nps.services.HangingTransactionDetector transactionDetector;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis;

		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs;

	}
}
