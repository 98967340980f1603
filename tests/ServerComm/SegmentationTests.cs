/*
 * Checks the segmentation service's feature states against a communicator that answers with a
 * fixed result and records which feature ids it was asked for. Features turns a list of ids into
 * the success result the service reads. The tests then read the states; as the assertions show, -1
 * is unknown and 0 is off.
 */
using System;
using Xunit;

namespace Tests.ServerComm
{
    using global::lorvinor.servercommunication.@base.data;
    using global::lorvinor.servercommunication.segmentation;
    using global::lorvinor.servercommunication.segmentation.dto;

    /// <summary>The segmentation service's answer, as the communicator hands it on.</summary>
    internal sealed class AnsweringSegmentation : global::haxe.lang.HxObject, ISegmentationServiceCommunicator
    {
        private readonly CommunicatorResult _answer;
        public string Asked;

        public AnsweringSegmentation(CommunicatorResult answer) => _answer = answer;

        public global::hxasync.Task<CommunicatorResult> getAvailableFeatures(global::Array<int> featureIds, global::hxasync.cancellation.CancellationToken cancellationToken)
        {
            // The ids are joined with commas, so the asked list can be compared as one string in
            // its order.
            Asked = featureIds.join(",");
            // The same answer is returned for every call.
            return global::hxasync.Task<object>.forResult<CommunicatorResult>(new global::haxe.lang.Null<CommunicatorResult>(_answer, true), null);
        }

        public static CommunicatorResult Features(params int[] ids)
        {
            var response = new GetAvailableFeaturesResponseDto();
            response.result = new global::Array<object>();
            foreach (int id in ids)
            {
                var feature = new FeatureDataDto();
                feature.featureId = id;
                response.result.push(feature);
            }
            return CommunicatorResult.SUCCESS(response);
        }
    }

    /// <summary>
    /// Feature flags: unknown until the segmentation service answered, then on for the features it
    /// names and off for the others; a failed call turns the unknown ones off so the lobby goes on.
    /// </summary>
    [Collection("TaskUtils")]
    public class SegmentationTests
    {
        [Fact]
        public void The_features_the_service_names_are_available_and_a_waiter_ends_with_the_answer()
        {
            var communicator = AnsweringSegmentation.Features(15014, 15051, 9000);
            var asking = new AnsweringSegmentation(communicator);
            var service = new SegmentationService(asking);
            // The added id is expected last in the asked list, after 15014, 15022, 15051, 15127
            // and 15140.
            service.addFeatureId(9000);
            Assert.Equal(-1, service.getFeatureState(15051));

            global::hxasync.Task<global::Unit> waiter = null;
            Game.Run(() =>
            {
                // The waiter is made before the update starts, while 15051 is still unknown, and
                // must end successfully once the answer is in.
                waiter = service.waitUntilFeatureAvailabilityReady(15051, null);
                return service.updateAvailableFeatures(null);
            });

            Assert.Equal("15014,15022,15051,15127,15140,9000", asking.Asked);
            Assert.True(waiter.get_isSuccessed());
            // 15022 and 15140 were asked for but not named in the answer, so they turn off rather
            // than stay unknown.
            Assert.Equal((true, true, false, 0), (service.isFeatureAvailable(15014), service.isFeatureAvailable(9000), service.isFeatureAvailable(15022), service.getFeatureState(15140)));
        }

        [Fact]
        public void A_failed_call_turns_the_unknown_features_off()
        {
            var service = new SegmentationService(new AnsweringSegmentation(CommunicatorResult.NETWORK_ERROR(503, "down")));

            Game.Run(() => service.updateAvailableFeatures(null));

            // After a failed call, 15014 is expected at state 0, not -1, and not available.
            Assert.Equal((0, false), (service.getFeatureState(15014), service.isFeatureAvailable(15014)));
        }
    }
}
