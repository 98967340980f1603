/*
 * Completes the pending-purchase collection once the store's list task settles. The list is stored
 * on the executor and the Unit tcs is set, or the failure goes to onReject.
 */
namespace lorvinor.purchase.framework.common.services
{
	/// <summary>
	/// After the store listed its unfinished purchases: they are the pending purchases.
	/// </summary>
	public class PurchaseExecutor_collectPendingPurchasesFromStore_33__Fun : global::haxe.lang.Function
	{
		public PurchaseExecutor_collectPendingPurchasesFromStore_33__Fun(global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis, global::haxe.lang.Function onReject, global::hxasync.TaskCompletionSource<global::Unit> tcs, global::haxe.lang.Function onError) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onReject = onReject;
			this.tcs = tcs;
			this.onError = onError;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					// A failed list leaves _pendingPurchases unchanged and tcs unset.
					this.onReject.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// Assigned before tcs is settled, so anything awaiting tcs finds _pendingPurchases
				// already replaced. The elements are untyped objects.
				this._gthis._pendingPurchases = task.get_result().@value;
				// tcs carries no value; Unit.NOTHING only marks completion.
				this.tcs.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// Thrown errors are unwrapped from HaxeException and sent to onReject.
				this.onReject.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.common.services.PurchaseExecutor _gthis;

		public global::haxe.lang.Function onReject;

		public global::hxasync.TaskCompletionSource<global::Unit> tcs;

		public global::haxe.lang.Function onError;

	}
}
