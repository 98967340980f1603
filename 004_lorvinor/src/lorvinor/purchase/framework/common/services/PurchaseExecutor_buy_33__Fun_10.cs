/*
 * Handles the transaction outcome for a regular purchase and holds proceed, the branching shared
 * by this class, PurchaseExecutor_buy_33__Fun_1 and PurchaseExecutor_buy_33__Fun_4. Each caller
 * stores the CreateTransactionResult in its one-slot array and calls proceed inside its own try,
 * so exceptions from proceed reach that caller's onReject. proceed either settles tcs at once, or
 * starts buyInternal and lets PurchaseExecutor_buy_33__Fun_0 or PurchaseExecutor_buy_33__Fun
 * settle it.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the transaction the payment service created for a regular purchase: the purchase goes on as that outcome says.
	/// </summary>
	public class PurchaseExecutor_buy_33__Fun_10 : global::haxe.lang.Function
	{
		public PurchaseExecutor_buy_33__Fun_10(global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult[] createTransactionResult, global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			this.createTransactionResult = createTransactionResult;
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The cast is outside the try, so a non-task argument throws to the invoker.
			global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// A failed transaction request skips proceed entirely; only onReject hears
					// about it.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				this.createTransactionResult[0] = task.get_result().@value;
				// Reads slot 0 straight back, so proceed sees the value just stored.
				global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_10.proceed(this.createTransactionResult[0], this._gthis, this.onReject, this.tcs);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		/// <summary>
		/// What buy does with the transaction step's outcome: Created keeps the transaction's id and
		/// ties the store purchase to it before buying, NoTransaction buys without one, NotCharged
		/// and Cancelled end the purchase as such.
		/// </summary>
		public static void proceed(global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult created, global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs)
		{
			// Switches on the enum's constructor index. An index other than 0 to 3 matches no
			// case, which leaves tcs unset with no call to onReject. A null created throws here.
			switch (created.index)
			{
				case 0:
				{
					// Case 0 carries a parameter. params[0] is converted with
					// haxe.lang.Runtime.toString and stored on the executor before anything else
					// uses it.
					_gthis._currentTransactionId = global::haxe.lang.Runtime.toString(created.@params[0]);
					// This runs before buyInternal is called on the next line, so the id is
					// already on purchaseManager when the buy starts. Swapping the two lines would
					// start the buy without it.
					_gthis.purchaseManager.setTransactionId(_gthis._currentTransactionId);
					// Case 0's buy is settled through PurchaseExecutor_buy_33__Fun_0, and
					// PurchaseExecutor_buy_39__Fun_0 is chained after it with onReject.
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(_gthis.buyInternal().getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun_0(onReject, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun_0(onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					break;
				}


				case 1:
				{
					// Cases 1 and 2 settle tcs directly, with no store call and no transaction id
					// set.
					tcs.setResult(global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.NotCharged);
					break;
				}


				case 2:
				{
					tcs.setResult(global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult.Cancelled);
					break;
				}


				case 3:
				{
					// Case 3 buys without touching _currentTransactionId or purchaseManager's id,
					// so whatever was set before is left in place. PurchaseExecutor_buy_33__Fun
					// then settles tcs.
					global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>(_gthis.buyInternal().getAwaiter()).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_33__Fun(onReject, tcs), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.framework.common.services.PurchaseExecutor_buy_39__Fun(onReject), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					break;
				}

			}

		}


		public global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult[] createTransactionResult;

		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
