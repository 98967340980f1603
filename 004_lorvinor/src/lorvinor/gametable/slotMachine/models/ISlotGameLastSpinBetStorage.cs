/*
 * Saves the last spin bet and reads it back.
 */
namespace lorvinor.gametable.slotMachine.models{
    public interface ISlotGameLastSpinBetStorage : global::haxe.lang.IHxObject{

        void saveSpinBet(double value);

        double getStoredSpinBet();
    }
}
