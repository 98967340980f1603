/*
 * Loads the rings progress the way the lobby does: segmentation first, then the rings feature
 * state, then the rings data, chained as tasks through Then. The segmentation answers with a given
 * set of feature ids, and the rings service reads its progress from a loopback server. With the
 * feature on, the data arrives and dataChanged fires once; with it off, no request is made.
 */
using System;
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Leagues
{
    using global::heat.rings;
    using global::heat.rings.communicator;
    using global::lorvinor.servercommunication;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;

    /// <summary>
    /// The rings missions' progress: read from the rings service once segmentation says the
    /// feature is on for the player; with the feature off nothing is asked and no data comes.
    /// </summary>
    [Collection("TaskUtils")]
    public class RingsProgressTests
    {
        /// <summary>
        /// Two rings, one achieved and one at 40 of 100, plus mission 7 at 2 of 5.
        /// </summary>
        private const string Progress =
            "{\"service\":{\"statusCode\":0},\"result\":{\"rings\":[" +
            "{\"id\":1,\"state\":\"ACHIEVED\",\"currentPoints\":50,\"targetPoints\":50,\"chipsPrize\":1000}," +
            "{\"id\":2,\"state\":\"PROGRESSING\",\"currentPoints\":40,\"targetPoints\":100,\"chipsPrize\":5000}]," +
            "\"mission\":{\"missionId\":7,\"currentPoints\":2,\"targetPoints\":5,\"ringPointsPrize\":10,\"remainingTime\":600},\"promotions\":[]}}";

        /// <summary>
        /// The segmentation is returned next to the service because Load must update it before
        /// asking for the feature state.
        /// </summary>
        private static (RingsService, global::lorvinor.servercommunication.segmentation.SegmentationService) Service(string url, params int[] features)
        {
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var communicator = new RingsServerCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user,
                Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null),
                new RingsServiceRequestFactory(new LoopbackUris(url)));
            var segmentation = new global::lorvinor.servercommunication.segmentation.SegmentationService(new AnsweringSegmentation(AnsweringSegmentation.Features(features)));
            return (new RingsService(segmentation, null, communicator, null, null, new global::lorvinor.authentication.services.LoginNotificationService(), null), segmentation);
        }

        [Fact]
        public void With_the_feature_on_the_rings_and_the_mission_come_from_the_rings_service()
        {
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.StartsWith("/progress") ? Progress : "{}"));
            // With 15051 among the enabled features, the rings feature is on.
            var (service, segmentation) = Service(server.Url, 15051);
            int changed = 0;
            // dataChanged calls listeners through a Closure, which invokes Counter's method by its
            // name, "count".
            service.dataChanged.add(new global::haxe.lang.Closure(new Counter(() => changed++), "count", 0));

            Load(service, segmentation);

            Assert.True(service.get_featureEnabled());
            // Two rings and mission 7 arrived, and dataChanged fired exactly once.
            Assert.Equal((2, 7, 1), (service.data.rings.length, service.data.mission.missionId, changed));
            Assert.Contains("sessionId=s-1", server.Requests.Single().PathAndQuery);
        }

        [Fact]
        public void With_the_feature_off_nothing_is_asked()
        {
            using var server = new LoopbackServer(r => (200, Progress));
            // 9000 alone leaves the rings feature off.
            var (service, segmentation) = Service(server.Url, 9000);

            Load(service, segmentation);

            // The feature is off, the data stays null, and the server received no request.
            Assert.Equal((false, null, 0), (service.get_featureEnabled(), (object)service.data, server.Requests.Count));
        }

        /// <summary>As the lobby start does: segmentation asked, then the rings feature state, then its data.</summary>
        private static void Load(RingsService service, global::lorvinor.servercommunication.segmentation.SegmentationService segmentation)
        {
            // Each continueWithTask starts the next step only once the previous task has ended, so
            // the feature state is read after segmentation and the data after the feature state.
            Game.Run(() => segmentation.updateAvailableFeatures(null)
                .continueWithTask<global::Unit>(new Then(() => service.updateFeatureState(null)), null, null)
                .continueWithTask<global::Unit>(new Then(() => service.loadRingsData(null)), null, null));
        }

        private sealed class Counter : global::haxe.lang.HxObject
        {
            private readonly Action _action;
            public Counter(Action action) => _action = action;
            public void count() => _action();
        }

        /// <summary>
        /// Ignores the argument of the previous task and returns the next step's task, which is
        /// what continueWithTask chains on.
        /// </summary>
        private sealed class Then : global::haxe.lang.Function
        {
            private readonly Func<global::hxasync.Task<global::Unit>> _next;
            public Then(Func<global::hxasync.Task<global::Unit>> next) : base(1, 0) => _next = next;
            public override object __hx_invoke1_o(double f, object d) => _next();
        }
    }
}
