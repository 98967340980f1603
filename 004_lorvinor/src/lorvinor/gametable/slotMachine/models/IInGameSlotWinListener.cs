/*
 * Two callbacks, one for a slot win received and one for a slot win collected, each with an
 * amount.
 */
namespace lorvinor.gametable.slotMachine.models{

    public interface IInGameSlotWinListener : global::haxe.lang.IHxObject{

        void receivedSlotWin(double win);

        void slotWinWasCollected(double collectedWin);

    }
    
}
