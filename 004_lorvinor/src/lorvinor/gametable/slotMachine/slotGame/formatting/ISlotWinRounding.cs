/*
 * Rounds a win, with a separate rounding used before the win is added to the balance.
 */
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.formatting{
	public interface ISlotWinRounding : global::haxe.lang.IHxObject
	{
		    double roundWin(double value);
		
		    double roundWinBeforeAddToBalance(double value);
	}
}
