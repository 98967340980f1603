/*
 * Continuation that runs once the task fetching the game id settles. A cancelled task ends
 * quietly. A faulted task reports its error to the model through onSpinAnswered. A completed task
 * sends the spin with that id, the bet, the cheat and the token, and chains
 * SlotGameSpinRequestModel_spin_66__Fun to receive the answer.
 */
namespace lorvinor.gametable.slotMachine.slotGame.models
{
	/// <summary>
	/// The game id has come: the spin goes out for it, and its answer reaches the model. A failed
	/// id request ends the spin as failed.
	/// </summary>
	public class SlotGameSpinRequestModel_spin_64__Fun : global::haxe.lang.Function
	{
		public SlotGameSpinRequestModel_spin_64__Fun(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet, global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat, global::hxasync.cancellation.CancellationTokenSource cts, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel _gthis) : base(1, 0)
		{
			this.bet = bet;
			this.cheat = cheat;
			this.cts = cts;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The settled task comes in the dynamic argument; when that is undefined, the float
			// slot is used instead.
			global::hxasync.Task<int> task = ((global::hxasync.Task<int>) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (__fn_dyn1) )) );
			if (task.get_isCancelled())
			{
				// Cancelled: nothing is reported, so this step never calls onSpinAnswered.
				return null;
			}
			
			if (task.get_isFaulted())
			{
				this._gthis.onSpinAnswered(this.cts, null, task.get_error());
				return null;
			}
			
			// The token of the same cts goes to spin, and the cts itself is handed on, so
			// onSpinAnswered later gets the source that started this spin.
			this._gthis._communicator.spin(task.get_result().@value, this.bet, this.cts.get_token(), this.cheat).continueWith<object>(new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel_spin_66__Fun(this.cts, this._gthis), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.models.SlotGameBet bet;
		
		public global::lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat;
		
		public global::hxasync.cancellation.CancellationTokenSource cts;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel _gthis;
	}
}
