/*
 * Error callback shared by every load: instead of throwing where it is called, it passes the error
 * to TimerUtil.delay with zero delay inside a closure that rethrows it.
 */
using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;
using lorvinor.gametable.slotMachine.models;


namespace lorvinor.gametable.slotMachine.models{
	public class SlotMachineStartGameModel_loadStartGameInfo_535__Fun : haxe.lang.Function {
		public   SlotMachineStartGameModel_loadStartGameInfo_535__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// When the object slot is undefined, the error arrives as a number in the float
				// slot and is boxed from there.
				object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
				global::hxasync.utils.TimerUtil.delay(new global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_540__Fun(((object) (err) )), 0);
				return default(object);
			}
		}
		
		
		public static global::lorvinor.gametable.slotMachine.models.SlotMachineStartGameModel_loadStartGameInfo_535__Fun __hx_current;
		
	}
}
