/*
 * Declares a cancellable async request for the available features among an int array of ids.
 */
using hxasync;
using hxasync.cancellation;

using lorvinor.servercommunication;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.servercommunication.segmentation
{
    public interface ISegmentationServiceCommunicator : haxe.lang.IHxObject
    {
        Task<CommunicatorResult> getAvailableFeatures(Array<int> featureIds, CancellationToken cancellationToken);
    }
}
