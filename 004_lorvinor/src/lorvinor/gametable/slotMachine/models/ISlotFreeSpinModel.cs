/*
 * Single onSpin hook with no arguments.
 */
namespace lorvinor.gametable.slotMachine.models{

    public interface ISlotFreeSpinModel : global::haxe.lang.IHxObject{

        void onSpin();

    }
}
