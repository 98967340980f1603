/*
 * Reels model that takes commands and view callbacks: spin by SlotGameSpinType, results as win
 * tapes and win lines, preset or default data, and notices that view init and the starting, normal
 * and stopping animations have finished.
 */
using System;
using global::haxe.lang;
namespace lorvinor.gametable.slotMachine.slotGame.models{
	
	
	public interface ISlotGameReelsModel : global::haxe.lang.IHxObject
	{
		    void spin(global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType spinType);
		
		    void spinResultReceived(global::Array<object> winTapes, global::Array<object> winLines);
		
		    void showPresetData(global::Array<object> reelData);
		
		    void showDefaultState();
		
		    void showDefaultStateFinished();
		
		    void viewInitialized();
		
		    void startingAnimationFinished();
		
		    void normalAnimationTimeFinished();
		
		    void stop();
		
		    void stoppingAnimationFinished();
		
		    void startWinAnimation();
	}
}
