/*
 * Sets a jackpot value and takes a SignalBase0 to unblock on; the returned task carries no value.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.views{
	public interface IJackpotPanel : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::Unit> setValueAndBlockUntillSignal(double value, global::momo.signals.SignalBase0 unblockSignal);
	}
}
