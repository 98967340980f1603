/*
 * Slot machine container state: display and enabled flags, open and close click handlers, and
 * changeState to a SlotMachineContainerState.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.models{
	public interface ISlotMachineContainerModel : global::haxe.lang.IHxObject
	{
		    bool get_isButtonDisplayAllowed();
		
		    bool get_isSlotMachineEnabled();
		
		    bool isClosed();
		
		    void onOpenClicked();
		
		    void onCloseClicked();
		
		    void changeState(global::lorvinor.gametable.slotMachine.models.SlotMachineContainerState newState);
	}
}
