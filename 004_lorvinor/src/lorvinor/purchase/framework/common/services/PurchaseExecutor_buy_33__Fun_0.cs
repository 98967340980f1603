/*
 * Used by proceed's case 0, after the transaction id has been set on purchaseManager. The settled
 * buyInternal task either settles tcs with its outcome or sends its error to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the store purchase within the transaction: its outcome is the result.
	/// </summary>
	public class PurchaseExecutor_buy_33__Fun_0 : global::haxe.lang.Function
	{
		public PurchaseExecutor_buy_33__Fun_0(global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs) : base(1, 0)
		{
			this.onReject = onReject;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// Failure is checked first, so get_result is never read from a faulted or
				// cancelled task.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// tcs gets the value exactly as buyInternal returned it; nothing here inspects it.
				this.tcs.setResult(task.get_result().@value);
			}
			catch (global::System.Exception exception)
			{
				// Any exception from the steps above is stored globally and forwarded, unwrapped
				// if it is a HaxeException.
				global::haxe.lang.Exceptions.exception = exception;
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.PurchaseServiceResult> tcs;

	}
}
