/*
 * Completes a VerifyResult chain: it copies the outcome of a finished VerifyResult task into tcs,
 * or sends the task's error to onComplete. The status request, the polling delay and the verify
 * step all attach this same continuation, so each of those chains ends by setting tcs here.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// Hands the outcome of the status handling on as the result.
	/// </summary>
	public class NewPaymentService_getStatus_33__Fun_0 : global::haxe.lang.Function
	{
		public NewPaymentService_getStatus_33__Fun_0(global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs) : base(1, 0)
		{
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult> task = ((global::hxasync.Task<global::lorvinor.purchase.framework.common.services.data.VerifyResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				// On a fault or cancellation tcs is left unset, and the error goes only to
				// onComplete.
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					return null;
				}
				// The VerifyResult is passed through unchanged, with no check of its content.
				this.tcs.setResult(task.get_result().@value);
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				// A HaxeException is unwrapped to its payload; any other exception is passed
				// unchanged.
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.VerifyResult> tcs;

	}
}
