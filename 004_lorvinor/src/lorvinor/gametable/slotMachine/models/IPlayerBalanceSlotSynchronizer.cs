/*
 * Takes the actual balance and returns a processed balance as a double.
 */
namespace lorvinor.gametable.slotMachine.models{

    public interface IPlayerBalanceSlotSynchronizer : global::haxe.lang.IHxObject{

        double processBalanceUpdate(double actualBalance);

    }
    
}
