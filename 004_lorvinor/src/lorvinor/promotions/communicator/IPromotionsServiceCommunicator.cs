/*
 * Declares a cancellable async request for active promotions that resolves to a communicator
 * result.
 */
using hxasync;
using hxasync.cancellation;

using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.promotions.communicator
{
    public interface IPromotionsServiceCommunicator : haxe.lang.IHxObject
    {
        Task<CommunicatorResult> getActivePromotions(CancellationToken cancellationToken);
    }
}
