/*
 * Each instance is a continuation that runs once the payment page's assets have loaded. It turns
 * the finished asset task into the page result, or sends the failure on. The captured response and
 * page type are passed unchanged to NewPaymentService.toPaymentPage together with the loaded asset
 * map, and the outcome completes tcs. The outcome goes to one of two places: a built page sets
 * tcs, while a fault, a cancellation or a thrown exception goes to onComplete and leaves tcs
 * unset.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// After the assets: the page with its options, each with its asset, is the result.
	/// </summary>
	public class NewPaymentService_getPaymentPage_33__Fun_0 : global::haxe.lang.Function
	{
		public NewPaymentService_getPaymentPage_33__Fun_0(global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO response, int paymentPageType, global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis, global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult> tcs) : base(1, 0)
		{
			this.response = response;
			this.paymentPageType = paymentPageType;
			this._gthis = _gthis;
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The finished task normally comes in the object slot; the double slot is used only
			// when that slot holds the undefined marker.
			global::hxasync.Task<global::haxe.ds.IntMap<object>> task = ((global::hxasync.Task<global::haxe.ds.IntMap<object>>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// A faulted or cancelled asset load never reaches toPaymentPage; its error goes to
				// onComplete instead.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}

				// The map from the finished task is handed over whole and keyed by int, and the
				// page built from it is wrapped in OptionalResult.Some.
				this.tcs.setResult(global::lorvinor.utils.tasks.OptionalResult.Some(this._gthis.toPaymentPage(this.response, this.paymentPageType, task.get_result().@value)));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A HaxeException is unwrapped to the object it carries before being passed on;
				// any other exception is passed as it is.
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.nps.communicators.data.PaymentPageResponseDTO response;

		public int paymentPageType;

		public global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis;

		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.utils.tasks.OptionalResult> tcs;

	}
}
