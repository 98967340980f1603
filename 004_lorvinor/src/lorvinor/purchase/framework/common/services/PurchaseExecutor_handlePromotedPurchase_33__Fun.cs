/*
 * Continues the promoted-purchase flow after a yes/no task settles. True starts
 * paymentService.createTransaction for the executor's product and lets
 * PurchaseExecutor_handlePromotedPurchase_33__Fun_0 settle tcs with that outcome. False settles
 * tcs with NoTransaction at once, with no payment-service call. Failures go to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After asking for the payment kind: new payments open a transaction for the promoted
	/// product; otherwise the purchase goes on without one.
	/// </summary>
	public class PurchaseExecutor_handlePromotedPurchase_33__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_handlePromotedPurchase_33__Fun(global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// A failed question stops the flow here: tcs stays unset and no transaction is
					// requested.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				if (task.get_result().@value)
				{
					// createTransaction gets the executor's cancellationToken, while both
					// continuations get the default token and executor, so only the request itself
					// is tied to that token.
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult>(this._gthis.paymentService.createTransaction(this._gthis.product, this._gthis.cancellationToken).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_33__Fun_0(this.onReject, this.tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_handlePromotedPurchase_39__Fun_2(this.onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
				}
				else
				{
					// Nothing is awaited on this branch; tcs is settled synchronously inside this
					// callback.
					this.tcs.setResult(global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult.NoTransaction);
				}
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// An exception from starting createTransaction also lands here and goes to
				// onReject, unwrapped if it is a HaxeException.
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> tcs;

	}
}
