/*
 * Zero-argument closure that holds one error and, when invoked, passes it to
 * AsyncCallStack.rethrowLogged; it returns null.
 */
using haxe.lang;
using hxasync;
using hxasync.tools;
using hxasync.utils;
using lorvinor.gametable.slotMachine.models;


namespace lorvinor.gametable.slotMachine.models{
	public class SlotMachineStartGameModel_loadStartGameInfo_540__Fun : haxe.lang.Function {
		public   SlotMachineStartGameModel_loadStartGameInfo_540__Fun(object err) : base(0, 0) {
			this.err = err;
		}
		
		
		public override object __hx_invoke0_o() {
			global::hxasync.tools.AsyncCallStack.rethrowLogged(this.err);
			return default(object);
		}
		
		
		public object err;
		
	}
}
