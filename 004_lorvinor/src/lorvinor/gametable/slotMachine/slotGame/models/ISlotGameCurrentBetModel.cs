/*
 * Current slot bet with step, max and min changes, flags for whether raising or lowering is
 * possible, switches to enable or disable changing, and a free-spin bet setup.
 */
using global::haxe.lang;
using lorvinor.gametable.slotMachine.models;

namespace lorvinor.gametable.slotMachine.slotGame.models{
	public interface ISlotGameCurrentBetModel : global::haxe.lang.IHxObject
	{
		    SlotGameBet get_currentBet();
		
		    bool get_isBetDownAvailable();
		
		    bool get_isBetUpAvailable();
		
		    void enableBetChanging();
		
		    void disableBetChanging();
		
		    void betUp();
		
		    void betDown();
		
		    void maxBetUp();
		
		    void minBetDown();
		
		    void setupFreeSpinBet();
	}
}
