/*
 * Sends a slot spin for a game id with a bet, a cancellation token and a cheat value, and returns
 * a CommunicatorResult.
 */
using lorvinor.gametable.slotMachine.models;

namespace lorvinor.gametable.slotMachine.communication{

    public interface ISpinCommunicator : global::haxe.lang.IHxObject{

        hxasync.Task<lorvinor.servercommunication.@base.data.CommunicatorResult> spin(int gameId, SlotGameBet bet, hxasync.cancellation.CancellationToken cancellationToken, SlotGameCheat cheat);

    } 
    
}
