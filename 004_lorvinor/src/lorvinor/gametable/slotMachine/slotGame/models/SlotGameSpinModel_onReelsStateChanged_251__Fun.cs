/*
 * A zero-argument callable that captures a spin result and the spin model. When invoked, it
 * forwards the result's progressiveStates to the spin model's jackpot listener.
 */
using xlog;
using XLOG = global::xlog;

namespace lorvinor.gametable.slotMachine.slotGame.models
{
	public class SlotGameSpinModel_onReelsStateChanged_251__Fun : global::haxe.lang.Function
	{
		
		public SlotGameSpinModel_onReelsStateChanged_251__Fun(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult spinResult, global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel _gthis) : base(0, 0)
		{
			this.spinResult = spinResult;
			this._gthis = _gthis;
		}
		
		
		/// <summary>
		/// Both fields are read at invocation, not at construction, so the listener current at that
		/// moment receives the states. Returns null because the call produces no value.
		/// </summary>
		public  override object __hx_invoke0_o()
		{
			this._gthis._spinResultJackpotListener.progressiveStateUpdated(this.spinResult.progressiveStates);
			return null;
		}
		
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult spinResult;
		
		public global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinModel _gthis;
		
	}
	
}
