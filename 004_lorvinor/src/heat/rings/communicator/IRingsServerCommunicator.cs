/*
 * Asks the server for the rings progress, or for the rings profile of an external user id, each as
 * a cancellable Task of a CommunicatorResult.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;
using lorvinor.servercommunication.@base.data;

namespace heat.rings.communicator
{
    public interface IRingsServerCommunicator : IHxObject
    {
        Task<CommunicatorResult> getRingsProgress(CancellationToken cancellactionToken);

        Task<CommunicatorResult> getRingsProfile(string externalUserId, CancellationToken cancellactionToken);
    }
}
