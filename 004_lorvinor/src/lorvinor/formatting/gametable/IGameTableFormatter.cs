/*
 * Separate string formatters for each table amount: action button, raise bar, bet, common pot and
 * user balance.
 */
using global::haxe.lang;
namespace lorvinor.formatting.gametable{
	public interface IGameTableFormatter
	{
		    string formatActionButtonAmount(double amount);
		
		    string formatRaiseBar(double amount);
		
		    string formatBet(double amount);
		
		    string formatCommonPot(double amount);
		
		    string formatUserBalance(double amount);
	}
}
