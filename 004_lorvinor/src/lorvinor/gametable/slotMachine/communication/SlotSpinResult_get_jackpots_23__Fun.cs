/*
 * Serves as the mapping function for SlotSpinResult.get_jackpots. It keeps the total-bet object
 * captured at construction and returns each progressive state's getWinAmount for that bet. The
 * state is read from the object slot unless that slot holds Runtime.undefined, in which case the
 * float slot is used.
 */
using haxe.lang;
namespace lorvinor.gametable.slotMachine.communication{
	public class SlotSpinResult_get_jackpots_23__Fun : global::haxe.lang.Function
	{
		
		public    SlotSpinResult_get_jackpots_23__Fun(global::lorvinor.gametable.slotMachine.models.SlotGameBet bet) : base(1, 1)
		{
			this.bet = bet;
		}
		
		
		public override   double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			return ( (global::haxe.lang.Runtime.undefined != __fn_dyn1) ? ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) (__fn_dyn1) ) : ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState) (((object) (__fn_float1) )) ) ).getWinAmount(this.bet);
		}
		
		
		public global::lorvinor.gametable.slotMachine.models.SlotGameBet bet;
	}
}
