/*
 * First continuation of makeDailyStreakPurchase, run on the boolean payment-server check. When the
 * check is true, the promotion items are fetched with the owner's dispose token and the next step
 * looks productId up among them. When it is false, a product is built straight from the productId
 * string. Both branches end in makePurchase, whose result goes through the same post-purchase
 * step, and every failure is reported through finishWith.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the payment server check: with the new payment server the promotion items are loaded anew to find the product; otherwise the store id alone is bought.
	/// </summary>
	public class PurchaseFacade_makeDailyStreakPurchase_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_makeDailyStreakPurchase_33__Fun(string productId, global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.productId = productId;
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A fault or cancellation of the check stops here: neither branch runs, and this
				// step sets no result.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				if (task.get_result().@value)
				{
					// All five captured values move on to the lookup step, which needs productId
					// to find the item and the rest to buy it. Each chained step is followed by a
					// second continuation that is given finishWith.
					global::hxasync.tools.AsyncCallStack.csWrap<global::haxe.ds.StringMap<object>>(this._gthis.getPromotionItems(this.owner.get_disposeToken()).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_33__Fun_0(this.productId, this.owner, this._gthis, this.finishWith, this.taskSource), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_39__Fun(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
					return null;
				}

				// Without the new payment server, the product gets only the screen and the id
				// parsed from productId, and no paymentPageId.
				global::lorvinor.purchase.framework.common.services.data.Product product = new global::lorvinor.purchase.framework.common.services.data.Product();
				product.screen = global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageGamePromotion;
				product.id = global::lorvinor.purchase.framework.common.services.data.ProductId.fromProductId(this.productId);
				// This branch skips the lookup and goes straight to the post-purchase step, so it
				// has no missing-item error case.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>(this._gthis.makePurchase(this.owner, product).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_33__Fun_1(this.owner, this._gthis, this.finishWith, this.taskSource), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_39__Fun_0(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				// The exception is recorded in haxe.lang.Exceptions.exception, and a HaxeException
				// is unwrapped to its carried value before finishWith receives it.
				global::haxe.lang.Exceptions.exception = exception;
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public string productId;

		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
