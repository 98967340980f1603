/*
 * Spin request contract, all void: reset; spin with a bet, a spin type and a cheat; and
 * acceptSpinResult.
 */
using global::haxe.lang;
using lorvinor.gametable.slotMachine.communication;
using lorvinor.gametable.slotMachine.models;

namespace lorvinor.gametable.slotMachine.slotGame.models{
	public interface ISlotGameSpinRequestModel : global::haxe.lang.IHxObject
	{
		    void reset();
		
		    void spin(SlotGameBet bet, SlotGameSpinType spinType, lorvinor.gametable.slotMachine.communication.SlotGameCheat cheat);
		
		    void acceptSpinResult();
	}
}
