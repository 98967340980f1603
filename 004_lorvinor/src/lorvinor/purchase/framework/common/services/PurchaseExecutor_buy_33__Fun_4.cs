/*
 * Takes the settled transaction task of a promoted purchase and keeps its CreateTransactionResult
 * in slot 0 of the shared array. It then continues through
 * PurchaseExecutor_buy_33__Fun_10.proceed, the same branching used for regular and pending
 * purchases. Failures and exceptions, including those from proceed, go to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the promoted purchase's transaction: the purchase goes on as that outcome says.
	/// </summary>
	public class PurchaseExecutor_buy_33__Fun_4 : global::haxe.lang.Function
	{
		public PurchaseExecutor_buy_33__Fun_4(global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult[] createTransactionResult, global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			// The array is kept by reference; its slot 0 is overwritten each time this function
			// runs.
			this.createTransactionResult = createTransactionResult;
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// tcs is not touched for a failed task; onReject receives the task's error.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				this.createTransactionResult[0] = task.get_result().@value;
				// Any exception thrown while proceed starts buyInternal is caught just below.
				global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_10.proceed(this.createTransactionResult[0], this._gthis, this.onReject, this.tcs);
			}
			catch (global::System.Exception exception)
			{
				// Exceptions are stored globally and forwarded, with a HaxeException unwrapped to
				// its payload.
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult[] createTransactionResult;

		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
