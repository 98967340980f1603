/*
 * Read-only win result: a jackpot flag, an any-win flag and the total amount.
 */
using global::haxe.ds;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.models{
	public interface ISlotWin : global::haxe.lang.IHxObject
	{
		    bool get_didUserWinJackpot();
		
		    bool get_didUserWinSomething();
		
		    double get_totalWinAmount();
	}
}
