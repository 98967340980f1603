/*
 * Receives the updated progressive jackpot state as an untyped Array.
 */
using System;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.models{
	
	
	public interface ISpinResultJackpotListener : global::haxe.lang.IHxObject
	{
		    void progressiveStateUpdated(global::Array<object> progressive);
	}
}
