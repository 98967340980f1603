/*
 * Each instance is a continuation that runs when a status request to the server finishes. It feeds
 * the server's answer back into NewPaymentService.processTransactionStatus with one try fewer, and
 * chains two continuations onto that call. The first, NewPaymentService_getStatus_33__Fun_0,
 * copies the final VerifyResult into tcs. The second, NewPaymentService_getStatus_39__Fun_0,
 * receives onComplete. A fault or cancellation of the request skips the status handling and sends
 * the error to onComplete.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// After the status request: its answer goes through the status handling with the tries left
	/// after this one.
	/// </summary>
	public class NewPaymentService_getStatus_33__Fun : global::haxe.lang.Function
	{
		public NewPaymentService_getStatus_33__Fun(int[] tries1, string transactionId, global::lorvinor.purchase.framework.common.services.data.Product product, global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode, global::hxasync.cancellation.CancellationToken cancellationToken, global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis, global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs) : base(1, 0)
		{
			this.tries1 = tries1;
			this.transactionId = transactionId;
			this.product = product;
			this.mode = mode;
			this.cancellationToken = cancellationToken;
			this._gthis = _gthis;
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The object slot carries the finished request task unless it holds the undefined
			// marker.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// The try count is read from tries1[0] at the moment the request finishes; with
				// tries1[0] = 3, processTransactionStatus is called with 2. Only
				// processTransactionStatus receives cancellationToken. Both continueWith calls
				// pass a default token and executor.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.VerifyResult>(this._gthis.processTransactionStatus(task.get_result().@value, this.transactionId, this.product, this.mode, this.cancellationToken, ( this.tries1[0] - 1 )).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_33__Fun_0(this.onComplete, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getStatus_39__Fun_0(this.onComplete), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A thrown HaxeException is unwrapped to its payload so that onComplete sees the
				// same kind of value it gets from a faulted task.
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// A one-element array whose first cell holds the try count; being an array, it is shared
		/// with whoever holds the same reference.
		/// </summary>
		public int[] tries1;

		public string transactionId;

		public global::lorvinor.purchase.framework.common.services.data.Product product;

		public global::lorvinor.purchase.framework.common.services.data.PurchaseMode mode;

		public global::hxasync.cancellation.CancellationToken cancellationToken;

		public global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis;

		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs;

	}
}
