/*
 * Exposes the spin button state and performs the action named for that state.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.models{
	public interface ISlotGameSpinButtonModel : global::haxe.lang.IHxObject
	{
		    global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinButtonState get_spinButtonState();
		
		    void performActualButtonAction();
	}
}
