/*
 * Gets the slot game id asynchronously with cancellation.
 */
namespace lorvinor.gametable.slotMachine.models{

    public interface ISlotGameIdProvider : global::haxe.lang.IHxObject{

         hxasync.Task<int> getGameId(hxasync.cancellation.CancellationToken cancellationToken);
    }
}
