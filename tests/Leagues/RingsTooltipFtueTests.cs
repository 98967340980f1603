using System;
using Tests.ServerComm;
using Xunit;

namespace Tests.Leagues
{
    using System.Collections.Generic;
    using RingsMissionTooltipFtue = global::heat.rings.gametablemission.ftue.RingsMissionTooltipFtue;

    /// <summary>
    /// The expanded rings tooltip at the game table opens by itself only for players in the A/B
    /// test's group 1, until they have seen it on this device or on another one; once seen, it is
    /// claimed on the server and kept on the device.
    /// </summary>
    public class RingsTooltipFtueTests
    {
        [Theory]
        [InlineData(1, 0, false, true)]
        [InlineData(0, 0, false, false)]
        [InlineData(1, 1, false, false)]
        [InlineData(1, 0, true, false)]
        public void The_tooltip_opens_by_itself_for_the_test_group_until_it_was_seen(int testGroup, int seenElsewhere, bool seenHere, bool opens)
        {
            var storage = Answering.Storage();
            if (seenHere)
            {
                storage.save("UserHasSeenExpandedRingsTooltipAtGameTable", true, null);
            }
            var ftue = new RingsMissionTooltipFtue(AbTest(testGroup, seenElsewhere), storage, Answering.Make<global::lorvinor.controllers.IClaimSpecialActionService>((m, a) => null));

            Assert.Equal(opens, ftue.needToShowFullProgressTooltip());
        }

        [Fact]
        public void A_shown_tooltip_is_claimed_on_the_server_and_does_not_open_again()
        {
            var claimed = new List<string>();
            var claims = Answering.Make<global::lorvinor.controllers.IClaimSpecialActionService>((m, a) =>
            {
                claimed.Add((string)a[0]);
                return null;
            });
            var ftue = new RingsMissionTooltipFtue(AbTest(1, 0), Answering.Storage(), claims);

            ftue.fullTooltipWasShown();

            Assert.Equal(new[] { "UserHasSeenExpandedRingsTooltipAtGameTable" }, claimed);
            Assert.False(ftue.needToShowFullProgressTooltip());
        }

        private static global::lorvinor.data.providers.IAbTestProvider AbTest(int testGroup, int seenElsewhere)
        {
            return Answering.Make<global::lorvinor.data.providers.IAbTestProvider>((m, a) => (string)a[0] == "AutoShowRingsTooltipAtGameTable" ? testGroup : seenElsewhere);
        }
    }
}
