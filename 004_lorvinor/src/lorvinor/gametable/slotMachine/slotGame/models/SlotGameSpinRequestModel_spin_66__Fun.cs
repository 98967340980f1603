/*
 * Continuation on the spin request's task that hands its outcome to the model. A fault goes to
 * onSpinAnswered as the error with a null result, and a success goes as the result value with a
 * null error. A cancelled task is dropped without any call.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// The server's answer to the spin, or the error the request met, goes to the model.
	/// </summary>
	public class SlotGameSpinRequestModel_spin_66__Fun : global::haxe.lang.Function
	{
		public SlotGameSpinRequestModel_spin_66__Fun(global::hxasync.cancellation.CancellationTokenSource cts, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel _gthis) : base(1, 0)
		{
			this.cts = cts;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isCancelled())
			{
				// Cancellation ends the chain with no answer, as in the game-id step.
				return null;
			}
			
			if (task.get_isFaulted())
			{
				this._gthis.onSpinAnswered(this.cts, null, task.get_error());
			}
			else
			{
				// In each call made here exactly one of result and error is non-null.
				this._gthis.onSpinAnswered(this.cts, task.get_result().@value, null);
			}
			
			return null;
		}
		
		
		public global::hxasync.cancellation.CancellationTokenSource cts;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel _gthis;
	}
}
