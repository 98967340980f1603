/*
 * Continues a payment page request once its communicator task finishes. A faulted or cancelled
 * task sends its error to onComplete, and a result whose index is not 0 sets tcs to None at once.
 * On index 0 the response is handed to _gthis.getAssets with the linked token, and two
 * continuations are chained. The first is given the response, the page type, the service,
 * onComplete and tcs; the second is given onComplete.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// After the page request: a page the server gave has its option assets loaded next (under the
	/// linked token); no page is None.
	/// </summary>
	public class NewPaymentService_getPaymentPage_33__Fun : global::haxe.lang.Function
	{
		public NewPaymentService_getPaymentPage_33__Fun(int paymentPageType, global::hxasync.cancellation.CancellationTokenSource linkedCancellation, global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis, global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult> tcs) : base(1, 0)
		{
			this.paymentPageType = paymentPageType;
			this.linkedCancellation = linkedCancellation;
			this._gthis = _gthis;
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The cast sits outside the try, so a wrong argument type throws to the caller.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
				// Any non-zero index skips asset loading, whatever kind of failure it is.
				if (( result.index != 0 ))
				{
					this.tcs.setResult(global::lorvinor.utils.tasks.OptionalResult.None);
					return null;
				}

				global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO response = ((global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO) (result.@params[0]) );
				// Only getAssets gets linkedCancellation's token; both continueWith calls pass the
				// default token and executor. This callback returns right after chaining and does
				// not set a tcs result on this path itself.
				global::hxasync.tools.AsyncCallStack.csWrap<global::haxe.ds.IntMap<object>>(this._gthis.getAssets(response, this.linkedCancellation.get_token()).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_33__Fun_0(response, this.paymentPageType, this._gthis, this.onComplete, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.nps.services.NewPaymentService_getPaymentPage_39__Fun_0(this.onComplete), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// Covers exceptions thrown while starting the chain, such as a failed cast of
				// params[0]. The HaxeException payload is unwrapped first.
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// Not read here; it is only forwarded to the next continuation.
		/// </summary>
		public int paymentPageType;

		public global::hxasync.cancellation.CancellationTokenSource linkedCancellation;

		public global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis;

		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult> tcs;

	}
}
