/*
 * Exposes an int slotShift, takes one animation synchronization node, adds and removes
 * ScreenAlignmentNode elements, and syncs them on syncItems.
 */
using global::haxe.lang;
using global::Evtero.Scene.V3;

namespace lorvinor.gametable.slotMachine.models{
    public interface ISlotMachineShiftSyncronizationModel : global::haxe.lang.IHxObject
	{
		    int get_slotShift();
		
		    void setAnimationSyncronizationNode(global::Evtero.Scene.V3.ContainerNode node);
		
		    void addSyncronizationElement(ScreenAlignmentNode node);
		
		    void removeSyncronizationElement(ScreenAlignmentNode node);
		
		    void syncItems();
	}
}
