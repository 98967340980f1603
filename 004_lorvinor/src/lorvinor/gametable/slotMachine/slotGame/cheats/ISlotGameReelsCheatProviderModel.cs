/*
 * Returns a SlotGameCheat for the given reel and row counts.
 */
namespace lorvinor.gametable.slotMachine.slotGame.cheats{

    public interface ISlotGameReelsCheatProviderModel : global::haxe.lang.IHxObject
	{
		lorvinor.gametable.slotMachine.communication.SlotGameCheat getCheatValue(int reelsCount, int rowsCount);
	}

}
