/*
 * Second step of the daily streak purchase on the new payment server. It looks productId up in the
 * freshly loaded promotion items, builds a product from the found payment option and its page, and
 * buys it. The purchase result then goes to the post-purchase step, while load failures and
 * exceptions are passed to finishWith.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the promotion items: the item of the daily streak product is bought; none on the page is an error.
	/// </summary>
	public class PurchaseFacade_makeDailyStreakPurchase_33__Fun_0 : global::haxe.lang.Function
	{
		public PurchaseFacade_makeDailyStreakPurchase_33__Fun_0(string productId, global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.productId = productId;
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::haxe.ds.StringMap<object>> task = ((global::hxasync.Task<global::haxe.ds.StringMap<object>>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// A productId that is not in the map yields a null option here.
				global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (task.get_result().@value.@get(this.productId).@value) );
				if (( option == null ))
				{
					// A missing item is not treated as an exception: the task source gets the
					// facade's error result and no purchase is started.
					this.taskSource.setResult(this._gthis.get_error());
					return null;
				}

				global::lorvinor.purchase.framework.common.services.data.Product product = new global::lorvinor.purchase.framework.common.services.data.Product();
				product.screen = global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageGamePromotion;
				// Unlike the old-server branch, the id comes from the option itself and the page
				// id from the option's owner. For example, productId "p" found on page P gives
				// product.id equal to that option's id and paymentPageId equal to P's id.
				product.id = option.id;
				product.paymentPageId = option.owner.id;
				// The same post-purchase step as the old-server branch handles the result, so both
				// paths treat a NotCharged result alike.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>(this._gthis.makePurchase(this.owner, product).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_33__Fun_1(this.owner, this._gthis, this.finishWith, this.taskSource), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makeDailyStreakPurchase_39__Fun_0(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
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
