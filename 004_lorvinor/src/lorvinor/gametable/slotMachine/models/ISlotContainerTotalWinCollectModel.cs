/*
 * Collects the total win in a given collect mode and reports whether it is closed.
 */
namespace lorvinor.gametable.slotMachine.models{

    public interface ISlotContainerTotalWinCollectModel : global::haxe.lang.IHxObject{

        bool isClosed();

        void collectTotalWin(SlotGameCollectMode mode);
    }
}
