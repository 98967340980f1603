/*
 * One-shot listener for the unblock signal that clears the jackpot presenter's block, shows the
 * model's current value and completes the waiting task.
 */
namespace lorvinor.gametable.slotMachine.slotGame.views
{
	/// <summary>
	/// Releases the jackpot panel: it shows the model's value again and the wait ends.
	/// </summary>
	public class SlotJackpotPresenter_setValueAndBlockUntillSignal_58__Fun : global::haxe.lang.Function
	{
		public SlotJackpotPresenter_setValueAndBlockUntillSignal_58__Fun(global::hxasync.TaskCompletionSource<global::Unit> completion, global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter _gthis) : base(0, 0)
		{
			this.completion = completion;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The flag is cleared first, so model updates that come after this are shown again.
			this._gthis._blocked = false;
			this._gthis.showValue(this._gthis._model.jackpotValue);
			this.completion.trySetResult(global::Unit.NOTHING);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::Unit> completion;
		
		public global::lorvinor.gametable.slotMachine.slotGame.views.SlotJackpotPresenter _gthis;
	}
}
