/*
 * Adds the options of an exclusive starter pack page to the facade's promotionItems once the page
 * task completes. A failed or cancelled task goes straight to finishWith, before the try. When a
 * page is present and assertOwnerIsInCorrectState(owner) passes, each option is stored under its
 * product id. taskSource then completes with Unit in every non-failing case, whether or not
 * anything was stored. Errors thrown while storing go to complete instead of finishWith.
 */
namespace lorvinor.purchase
{
	/// <summary>
	/// After the exclusive starter pack page: its options are kept with the promotion items, by their store product id, unless the owner was disposed meanwhile; no page keeps nothing.
	/// </summary>
	public class PurchaseFacade_preloadFastPurchaseItems_33__Fun : global::haxe.lang.Function
	{
		public PurchaseFacade_preloadFastPurchaseItems_33__Fun(global::sydenor.common.controllers.infra.ControllerBase owner, global::lorvinor.purchase.PurchaseFacade _gthis, global::haxe.lang.Function finishWith, global::hxasync.TaskCompletionSource<global::Unit> taskSource, global::haxe.lang.Function complete) : base(1, 0)
		{
			this.owner = owner;
			this._gthis = _gthis;
			this.finishWith = finishWith;
			this.taskSource = taskSource;
			this.complete = complete;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult> task = ((global::hxasync.Task<global::lorvinor.utils.tasks.OptionalResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			// This check sits outside the try, unlike in the purchase steps, so only the code
			// below can send an error to complete.
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				this.finishWith.__hx_invoke1_o(0.0, task.get_error());
				return null;
			}

			try
			{
				global::lorvinor.utils.tasks.OptionalResult page = task.get_result().@value;
				if (( ( page.index == 0 ) && this._gthis.assertOwnerIsInCorrectState(this.owner) ))
				{
					global::lorvinor.purchase.framework.common.services.data.PaymentPage paymentPage = ((global::lorvinor.purchase.framework.common.services.data.PaymentPage) (page.@params[0]) );
					int i = 0;
					while (( i < paymentPage.options.length ))
					{
						global::lorvinor.purchase.framework.common.services.data.PaymentOption option = ((global::lorvinor.purchase.framework.common.services.data.PaymentOption) (paymentPage.options[i]) );
						++ i;
						// The map is keyed by option.id.productId. A later option with the same
						// product id overwrites an earlier one, and any existing entry with that
						// key is replaced too.
						this._gthis.promotionItems.@set(option.id.productId, option);
					}
				}

				// Reached with or without stored options; the caller cannot tell which happened.
				this.taskSource.setResult(global::Unit.NOTHING);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// Errors caught here go to complete rather than finishWith.
				this.complete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::sydenor.common.controllers.infra.ControllerBase owner;

		public global::lorvinor.purchase.PurchaseFacade _gthis;

		/// <summary>
		/// Used only for a failed page task.
		/// </summary>
		public global::haxe.lang.Function finishWith;

		public global::hxasync.TaskCompletionSource<global::Unit> taskSource;

		public global::haxe.lang.Function complete;

	}
}
