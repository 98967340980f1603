/*
 * Slot balance model: sets the balance, applies a bet and an ISlotWin, and reads the total win and
 * whether the last round had a win.
 */
using global::haxe.lang;
using lorvinor.gametable.slotMachine.models;

namespace lorvinor.gametable.slotMachine.slotGame.models{
	public interface ISlotGameUserBalanceModel : global::haxe.lang.IHxObject
	{
		    double get_totalWin();
		
		    bool isHaveWinInLastRound();
		
		    void setBalance(double newValue);
		
		    void onMakeBet(SlotGameBet bet);
		
		    void onUserWin(lorvinor.gametable.slotMachine.slotGame.models.ISlotWin winAmount);
	}
}
