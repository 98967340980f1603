/*
 * Reports whether slot machine assets are ready.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.resources{
	public interface ISlotMachineResourceMonitor : global::haxe.lang.IHxObject
	{
		    bool get_assetsReady();
	}
}
