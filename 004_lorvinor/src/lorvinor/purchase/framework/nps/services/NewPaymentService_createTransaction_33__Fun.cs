/*
 * Continues a create-transaction request once its communicator task finishes. A faulted or
 * cancelled task sends its error to onComplete. Otherwise the result index picks the outcome,
 * which passes through _gthis.trackCreateTransactionResult before going into tcs. Exceptions
 * thrown here also reach onComplete, unwrapped from HaxeException.
 */
namespace lorvinor.purchase.framework.nps.services
{
	/// <summary>
	/// After the create request: the server's ticket makes it Created, a cancelled request
	/// Cancelled and any refusal NotCharged; the outcome is tracked.
	/// </summary>
	public class NewPaymentService_createTransaction_33__Fun : global::haxe.lang.Function
	{
		public NewPaymentService_createTransaction_33__Fun(global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis, global::haxe.lang.Function onComplete, global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> tcs) : base(1, 0)
		{
			this._gthis = _gthis;
			this.onComplete = onComplete;
			this.tcs = tcs;
		}


		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The cast happens before the try, so a non-task argument throws to the caller.
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			try
			{
				if (( task.get_isFaulted() || task.get_isCancelled() ))
				{
					this.onComplete.__hx_invoke1_o(0.0, task.get_error());
					// Returns before tcs is set, so failures reach only onComplete.
					return null;
				}

				global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
				global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult created = null;
				// Index 0 yields Created: params[0] is cast to CreateTransactionResponseDTO and
				// its result.transactionTicket is used. A failed cast lands in the catch.
				if (( result.index == 0 ))
				{
					created = global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult.Created(((global::lorvinor.purchase.framework.nps.communicators.data.CreateTransactionResponseDTO) (result.@params[0]) ).result.transactionTicket);
				}
				else if (( result.index == 6 ))
				{
					created = global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult.Cancelled;
				}
				else
				{
					// Every index other than 0 and 6 ends here; for example, index 3 yields
					// NotCharged.
					created = global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult.NotCharged;
				}

				// tcs receives what trackCreateTransactionResult returns, not the created value
				// itself.
				this.tcs.setResult(this._gthis.trackCreateTransactionResult(created));
			}
			catch (global::System.Exception exception)
			{
				global::haxe.lang.Exceptions.exception = exception;
				this.onComplete.__hx_invoke1_o(0.0, ( (( exception is global::haxe.lang.HaxeException )) ? (((global::haxe.lang.HaxeException) (exception) ).obj) : (exception) ));
			}

			return null;
		}


		public global::lorvinor.purchase.framework.nps.services.NewPaymentService _gthis;

		public global::haxe.lang.Function onComplete;

		public global::hxasync.TaskCompletionSource<global::lorvinor.purchase.framework.common.services.data.CreateTransactionResult> tcs;

	}
}
