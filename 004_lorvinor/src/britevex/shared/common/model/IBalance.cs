/*
 * Declares reads of real and slot-win balances and total bet amount, with setters and a
 * delta-based increase.
 */
namespace britevex.shared.common.model
{
	public interface IBalance
	{
		double get_totalBetAmout();
		double get_outWinBalance();
		double get_inWinBalance();
		double get_realBalance();
		void setSlotWinBalance(double inWinBalance, double outWinBalance, double totalBetAmout);
		void setRealBalance(double realBalance);
		void increaseBalance(double delta);
	}
}
