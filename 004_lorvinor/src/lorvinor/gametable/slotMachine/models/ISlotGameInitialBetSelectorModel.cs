/*
 * Picks an initial bet index from a given untyped Array.
 */
namespace lorvinor.gametable.slotMachine.models{
    public interface ISlotGameInitialBetSelectorModel : global::haxe.lang.IHxObject {
        int getInitialBetIndex(global::Array<object> @where);
    }
}
