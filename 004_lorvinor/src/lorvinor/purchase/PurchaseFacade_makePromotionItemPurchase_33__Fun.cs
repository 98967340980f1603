/*
 * Continuation of makePromotionItemPurchase, run on the payment-server check. It builds a
 * promotion-screen product from the given id. When the check is true, it replaces that id with the
 * payment option stored under the productId in the facade's promotionItems map, and adds the
 * option's page id. The product is then bought and the result goes to the next step, while a
 * missing item sets the facade's error result instead.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the payment server check: with the new payment server the product is the preloaded promotion item of that store id (an item not preloaded is an error); otherwise the id itself. The product is bought next.
	/// </summary>
	public class PurchaseFacade_makePromotionItemPurchase_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_makePromotionItemPurchase_33__Fun(global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.framework.common.services.data.ProductId id, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource) : base(1, 0)
		{
			this.owner = owner;
			this.id = id;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> task = ((global::hxasync.Task<bool>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// The product starts from the caller's id, so the old-server path needs nothing
				// more; the new-server branch below overwrites it.
				global::lorvinor.purchase.framework.common.services.data.Product product = new global::lorvinor.purchase.framework.common.services.data.Product();
				product.screen = global::lorvinor.purchase.framework.common.services.data.PurchaseScreen.GeneralPaymentPageGamePromotion;
				product.id = this.id;
				if (task.get_result().@value)
				{
					// Unlike the daily streak path, nothing is reloaded here, so the lookup sees
					// the map as it stands. For example, a productId "q" absent from it ends the
					// purchase with the error result.
					global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (this._gthis.promotionItems.@get(this.id.productId).@value) );
					if (( option == null ))
					{
						this.taskSource.setResult(this._gthis.get_error());
						return null;
					}

					// With the option found, product.id becomes the option's own id and
					// paymentPageId becomes its owning page's id.
					product.id = option.id;
					product.paymentPageId = option.owner.id;
				}

				// Both server paths reach this one purchase call, while a faulted or cancelled
				// check never does.
				global::hxasync.tools.AsyncCallStack.csWrap<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult>(this._gthis.makePurchase(this.owner, product).getAwaiter()).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makePromotionItemPurchase_33__Fun_0(this.owner, this._gthis, this.finishWith, this.taskSource), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor)).continueWith<object>(new global::lorvinor.purchase.PurchaseFacade_makePromotionItemPurchase_39__Fun(this.finishWith), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.framework.common.services.data.ProductId id;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.ui.common.controllers.data.PurchaseResult> taskSource;

	}
}
