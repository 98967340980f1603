/*
 * Continuation that finishes the promotion item load. From a finished page task it adds each
 * payment option to the given map, keyed by that option's productId, and sets the map as the task
 * source's result. A failed page task, or any exception thrown here, goes to finishWith instead of
 * the task source.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the promotion page: its options, by their store product id, are the result; no page gives none.
	/// </summary>
	public class PurchaseFacade_getPromotionItems_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_getPromotionItems_33__Fun(global::haxe.ds.StringMap<object> promotionItemsCopy, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::haxe.ds.StringMap<object>> taskSource) : base(1, 0)
		{
			this.promotionItemsCopy = promotionItemsCopy;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> task = ((global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A cancelled task takes the same path as a faulted one, and finishWith receives
				// whatever get_error returns.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.finishWith.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				global::lorvinor.utils.tasks.OptionalResult page = task.get_result().@value;
				// Case 0 carries a PaymentPage. Any other case adds nothing, so the map is
				// returned with only what it held at construction.
				if (( page.index == 0 ))
				{
					global::lorvinor.purchase.framework.common.services.data.PaymentPage paymentPage = ((global::lorvinor.purchase.framework.common.services.data.PaymentPage) (page.@params[0]) );
					int i = 0;
					while (( i < paymentPage.options.length ))
					{
						global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (paymentPage.options[i]) );
						++ i;
						// A later option with the same productId replaces an earlier one. For
						// example, options x1 and x2 both with productId "a" leave only x2 under
						// "a".
						this.promotionItemsCopy.@set(option.id.productId, option);
					}
				}

				this.taskSource.setResult(this.promotionItemsCopy);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// The exception is recorded in haxe.lang.Exceptions.exception, and a HaxeException
				// is unwrapped to its carried value before finishWith receives it.
				this.finishWith.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::haxe.ds.StringMap<object> promotionItemsCopy;

		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::haxe.ds.StringMap<object>> taskSource;

	}
}
