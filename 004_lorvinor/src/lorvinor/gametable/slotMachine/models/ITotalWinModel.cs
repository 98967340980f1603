/*
 * Slot total-win state: takes in-win and out-win balances with the total bet, tracks collection
 * and animation state, and returns collected values.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.models{
	public interface ITotalWinModel : global::haxe.lang.IHxObject
	{
		    void setBalanceUpdateData(double inWinBalance, double outWinBalance, double totalBetAmount);
		
		    double getCollectedWinValue();
		
		    void totalwinAnimationProgressState(bool value);
		
		    void collectTotalWin();
		
		    void userWinsCollectedAnimationStarted();
		
		    double getSourceValueForCollectToGeneralBalance(double value);
	}
}
