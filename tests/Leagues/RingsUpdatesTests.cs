/*
 * Checks how a ring.event message updates the rings data. The message's JSON is mapped into update
 * DTOs. Each update goes to RingUpdatesHandler.handleUpdate in turn, together with the updates
 * that come after it. The shared RingsDto is changed in place, one update after another. Each
 * subscriber receives the event kind and the batch that holds the updates still to come.
 */
using Xunit;

namespace Tests.Leagues
{
    using System.Collections.Generic;
    using DataMapper = global::coma.mapper.DataMapper;
    using JsonParser = global::haxe.format.JsonParser;
    using RingsDto = global::heat.rings.dto.RingsDto;
    using RingMissionState = global::heat.rings.dto.RingMissionState;
    using RingPromotionDto = global::heat.rings.dto.RingPromotionDto;
    using RingUpdatesHandler = global::heat.rings.updates.RingUpdatesHandler;
    using RingsUpdateEvent = global::heat.rings.updates.RingsUpdateEvent;
    using RingsBatchUpdate = global::heat.rings.updates.RingsBatchUpdate;
    using RingsUpdateMessagesDto = global::heat.rings.updates.RingsUpdateMessagesDto;
    using RingsUpdateMessageDto = global::heat.rings.updates.RingsUpdateMessageDto;

    /// <summary>
    /// The rules under a ring.event message: its updates, read as the server sends them, change the
    /// rings data one after another and each goes to the subscribed handlers with the updates that
    /// follow it in the message.
    /// </summary>
    public class RingsUpdatesTests
    {
        /// <summary>
        /// The starting state: ring 1 is achieved, ring 2 is progressing at 40 of 100 points, and
        /// ring 3 is locked. Mission 7 stands at 2 of 5 with a remaining time of 600. Every test
        /// maps this JSON afresh, so changes made in one test never reach another.
        /// </summary>
        private const string RingsJson =
            "{\"rings\":[" +
            "{\"id\":1,\"state\":\"ACHIEVED\",\"currentPoints\":50,\"targetPoints\":50,\"chipsPrize\":1000}," +
            "{\"id\":2,\"state\":\"PROGRESSING\",\"currentPoints\":40,\"targetPoints\":100,\"chipsPrize\":5000}," +
            "{\"id\":3,\"state\":\"LOCKED\",\"currentPoints\":0,\"targetPoints\":200,\"chipsPrize\":20000}]," +
            "\"mission\":{\"missionId\":7,\"currentPoints\":2,\"targetPoints\":5,\"ringPointsPrize\":10,\"remainingTime\":600}," +
            "\"promotions\":[]}";

        /// <summary>
        /// Parses the JSON into dynamic Haxe data and maps it onto T. The true flag is the setting
        /// that DataMapperTests shows making wrong-shaped data throw instead of giving null.
        /// </summary>
        private static T Map<T>(string json)
        {
            return new DataMapper(new global::haxe.lang.Null<bool>(true, true)).create<T>(new JsonParser(json).parseRec(), typeof(T));
        }

        /// <summary>
        /// A two-argument Haxe function, subscribed as a listener. For every call it records the
        /// event and how many updates still follow it in its batch.
        /// </summary>
        private sealed class Recorder : global::haxe.lang.Function
        {
            public readonly List<RingsUpdateEvent> Events = new List<RingsUpdateEvent>();
            public readonly List<int> Following = new List<int>();

            public Recorder() : base(2, 0)
            {
            }

            /// <summary>
            /// Only the dynamic slots carry values here: the event first and the batch second. The
            /// float slots go unused.
            /// </summary>
            public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
            {
                Events.Add((RingsUpdateEvent) __fn_dyn1);
                Following.Add(((RingsBatchUpdate) __fn_dyn2).getNextUpdatesFromBatch().length);
                return null;
            }
        }

        /// <summary>Hands the message's updates to the handler one after another, as the rings service does.</summary>
        private static void Apply(RingUpdatesHandler handler, RingsDto data, string messageJson)
        {
            global::Array<object> updates = Map<RingsUpdateMessagesDto>(messageJson).updates;
            for (int i = 0; i < updates.length; i++)
            {
                // slice(i + 1) hands over the updates after this one. With three updates, i = 0
                // passes two, i = 1 passes one, and i = 2 passes none.
                var task = handler.handleUpdate(data, (RingsUpdateMessageDto) updates[i], updates.slice(i + 1, default(global::haxe.lang.Null<int>)));
                // The handler must finish each update at once, because the assertions after Apply
                // read the data with no wait.
                Assert.True(task.get_isCompleted());
            }
        }

        [Fact]
        public void A_mission_progress_and_its_completion_change_the_mission_and_the_ring_in_order()
        {
            var data = Map<RingsDto>(RingsJson);
            var handler = new RingUpdatesHandler();
            var recorder = new Recorder();
            handler.subscribeForUpdates(recorder);

            Apply(handler, data, "{\"updates\":[" +
                "{\"type\":\"MissionProgress\",\"payload\":{\"missionId\":7,\"currentPoints\":5,\"targetPoints\":5,\"ringPointsPrize\":10,\"remainingTime\":600}}," +
                "{\"type\":\"MissionCompleted\",\"payload\":{\"missionId\":7,\"roundId\":31}}," +
                "{\"type\":\"RingProgress\",\"payload\":{\"ringId\":2,\"currentPoints\":50,\"targetPoints\":100}}]}");

            // Two updates of the three are heard, and their event indices come in message order.
            Assert.Equal(new[] { 0, 1, 3 }, recorder.Events.ConvertAll(e => e.index));
            // 2, 1, 0 are the counts of updates left after the first, second and third update in
            // the message.
            Assert.Equal(new[] { 2, 1, 0 }, recorder.Following);
            Assert.Equal(5, data.mission.currentPoints);
            Assert.Same(RingMissionState.Completed, data.mission.get_missionState());
            Assert.Equal(50, data.getProgressingRing().currentPoints);
        }

        [Fact]
        public void Only_the_current_mission_expires_and_a_mission_keeps_its_time_until_then()
        {
            var data = Map<RingsDto>(RingsJson);
            var handler = new RingUpdatesHandler();
            RingMissionState running = data.mission.get_missionState();
            Assert.Equal(1, running.index);
            // The running state carries the remaining time as its first parameter. The checked
            // range puts it between 590000 and 600000 for the 600 given in the JSON.
            Assert.InRange(global::haxe.lang.Runtime.toDouble(running.@params[0]), 590000d, 600000d);

            // Mission 8 is not the current mission, so this expiry leaves mission 7 running.
            Apply(handler, data, "{\"updates\":[{\"type\":\"MissionExpired\",\"payload\":{\"missionId\":8}}]}");
            Assert.Equal(1, data.mission.get_missionState().index);

            Apply(handler, data, "{\"updates\":[{\"type\":\"MissionExpired\",\"payload\":{\"missionId\":7}}]}");
            Assert.Same(RingMissionState.Expired, data.mission.get_missionState());
        }

        [Fact]
        public void An_achieved_ring_becomes_the_top_one_and_an_unlocked_one_the_progressing_one()
        {
            var data = Map<RingsDto>(RingsJson);
            // Ring 2 is achieved with a new prize and ring 3 unlocks with its own prize. Progress
            // for ring 9, which does not exist, is passed over without failing the handler.
            Apply(new RingUpdatesHandler(), data, "{\"updates\":[" +
                "{\"type\":\"RingAchieved\",\"payload\":{\"ringId\":2,\"chipsPrize\":6000}}," +
                "{\"type\":\"RingUnlocked\",\"payload\":{\"ringId\":3,\"currentPoints\":0,\"targetPoints\":200,\"chipsPrize\":25000}}," +
                "{\"type\":\"RingProgress\",\"payload\":{\"ringId\":9,\"currentPoints\":1,\"targetPoints\":2}}]}");

            Assert.Equal(2, data.getTopRing().id);
            // The achieved ring's points are raised to its target of 100.
            Assert.Equal(100, data.getTopRing().currentPoints);
            Assert.Equal(6000, data.getTopRing().chipsPrize);
            Assert.Equal(3, data.getProgressingRing().id);
            Assert.Equal(25000, data.getProgressingRing().chipsPrize);
        }

        [Fact]
        public void A_started_promotion_replaces_the_one_of_its_indicator_and_an_ended_one_goes()
        {
            var data = Map<RingsDto>(RingsJson);
            var handler = new RingUpdatesHandler();
            Apply(handler, data, "{\"updates\":[" +
                "{\"type\":\"PromotionStarted\",\"payload\":{\"promotion\":{\"indicator\":\"x2\"}}}," +
                "{\"type\":\"PromotionStarted\",\"payload\":{\"promotion\":{\"indicator\":\"jackpot\"}}}," +
                "{\"type\":\"PromotionStarted\",\"payload\":{\"promotion\":{\"indicator\":\"x2\"}}}]}");
            // The third start has the same indicator as the first and takes its place, so only two
            // promotions remain.
            Assert.Equal(2, data.promotions.length);

            // The update names the indicators to remove, and this removes the x2 promotion.
            Apply(handler, data, "{\"updates\":[{\"type\":\"PromotionEnded\",\"payload\":{\"indicators\":[\"x2\"]}}]}");
            Assert.Equal(1, data.promotions.length);
            Assert.Equal("jackpot", ((RingPromotionDto) data.promotions[0]).indicator);
        }

        [Fact]
        public void An_unknown_update_or_an_unsubscribed_handler_hears_nothing()
        {
            var data = Map<RingsDto>(RingsJson);
            var handler = new RingUpdatesHandler();
            var recorder = new Recorder();
            var other = new Recorder();
            handler.subscribeForUpdates(recorder);
            handler.subscribeForUpdates(other);
            // Unsubscribing other before the message arrives keeps it from hearing anything.
            handler.unsubscribeFromUpdates(other);

            // Three updates: a type the handler does not know, a MissionExpired with no payload,
            // and a Jackpot for ring 2. Only the Jackpot reaches the recorder.
            Apply(handler, data, "{\"updates\":[{\"type\":\"Unheard\",\"payload\":{\"missionId\":7}}," +
                "{\"type\":\"MissionExpired\"},{\"type\":\"Jackpot\",\"payload\":{\"ringId\":2,\"chipsPrize\":9000}}]}");

            Assert.Equal(new[] { 4 }, recorder.Events.ConvertAll(e => e.index));
            Assert.Empty(other.Events);
            // The mission is still running, because the expiry carried no mission id to match.
            Assert.Equal(1, data.mission.get_missionState().index);
            // The Jackpot payload sets the progressing ring's chips prize to 9000.
            Assert.Equal(9000, data.getProgressingRing().chipsPrize);
        }
    }
}
