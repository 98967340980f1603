/*
 * Serves as the predicate that SlotProgressiveState.getBetMultiplierPrize passes to Array.filter.
 * It returns true for a checkpoint whose winType equals "COLLECT_TOTAL_BET_MULTIPLIER_PRIZE". One
 * instance is cached in the static __hx_current and shared across all calls.
 */
using System;
using haxe.lang;
using lorvinor.gametable.slotMachine.models;
namespace lorvinor.gametable.slotMachine.communication{
	public class SlotProgressiveState_getBetMultiplierPrize_33__Fun : global::haxe.lang.Function
	{
		
		
		public static   global::lorvinor.gametable.slotMachine.communication.SlotProgressiveState_getBetMultiplierPrize_33__Fun __hx_current;
		
		public    SlotProgressiveState_getBetMultiplierPrize_33__Fun() : base(1, 0)
		{
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The checkpoint arrives in the object slot, unless that slot holds Runtime.undefined,
			// in which case the float slot is used.
			global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint checkpoint = ( (global::haxe.lang.Runtime.undefined == __fn_dyn1) ? ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) (((object) (__fn_float1) )) ) : ((global::lorvinor.gametable.slotMachine.communication.SlotProgressiveStateCheckpoint) (__fn_dyn1) ) );
			return string.Equals(checkpoint.winType, "COLLECT_TOTAL_BET_MULTIPLIER_PRIZE");
		}
		
		
	}
}
