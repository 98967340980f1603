/*
 * Checks SocialDataProvider's bookkeeping of friends, invites and gifts on a provider built
 * without dependencies. A friend's relationshipSource picks its FriendshipType, found by user id
 * or social network id. Incoming invites are counted once per id. Collected gift tokens remove
 * coupons and add to today's collected count against the collect limit. Counter and Receiver wrap
 * C# delegates as Haxe functions so the dataChanged and giftsCollected signals can be observed.
 */
using Xunit;

namespace Tests.Social
{
    using SocialDataProvider = global::lorvinor.socialcenter.SocialDataProvider;
    using FriendshipType = global::lorvinor.socialcenter.FriendshipType;
    using UserResult = global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult;
    using CouponDTO = global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO;

    /// <summary>
    /// The rules the social center's lists rest on: how players are related to the user, the
    /// friendship requests counted, and the gifts collected against today's limit.
    /// </summary>
    public class SocialDataProviderTests
    {
        private static UserResult User(double id, string snId, int relationshipSource)
        {
            var user = new UserResult();
            user.userId = id;
            user.userSnId = snId;
            user.relationshipSource = relationshipSource;
            return user;
        }

        /// <summary>
        /// Wraps the items in the Haxe Array of objects that the provider takes.
        /// </summary>
        private static global::Array<object> Array(params object[] items)
        {
            return new global::Array<object>(items);
        }

        [Fact]
        public void Friends_are_related_by_their_source_under_both_ids_and_strangers_are_none()
        {
            var provider = new SocialDataProvider();
            int changes = 0;
            // Counts dataChanged calls; setFriends is expected to fire it once.
            provider.dataChanged.@add(new Counter(() => changes++));

            // Sources 3, 2 and 1. Only 7 has a social network id.
            provider.setFriends(Array(User(7, "sn-7", 3), User(8, null, 2), User(9, null, 1)));

            // A social network friend is found under both its user id and its sn id.
            Assert.Equal(FriendshipType.SOCIAL_NETWORK, provider.getFriendshipType("7"));
            Assert.Equal(FriendshipType.SOCIAL_NETWORK, provider.getFriendshipType("sn-7"));
            // 8 has no sn id, so it is looked up under the id getEmptyExternalUserId gives for 8.
            Assert.Equal(FriendshipType.IN_GAME, provider.getFriendshipType(SocialDataProvider.getEmptyExternalUserId(8)));
            // Source 1 makes no friend, so 9 is NONE and getFriends counts only 7 and 8.
            Assert.Equal(FriendshipType.NONE, provider.getFriendshipType("9"));
            Assert.Equal(FriendshipType.NONE, provider.getFriendshipType("unknown"));
            Assert.Equal(2, provider.getFriends().length);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void A_request_counts_until_it_is_confirmed_and_the_sender_becomes_a_friend()
        {
            var provider = new SocialDataProvider();
            // The same id added twice counts once.
            provider.addIncomingInvite("12");
            provider.addIncomingInvite("12");
            Assert.Equal(1, provider.getIncomingInvitesCount());
            Assert.Equal(FriendshipType.INCOMING_INVITE, provider.getFriendshipType("12"));

            // After addFriend and removing the invite, 12 is an in-game friend and no longer an
            // invite.
            provider.addFriend("12", "Ann");
            provider.removeIncomingInvite("12");

            Assert.Equal(0, provider.getIncomingInvitesCount());
            Assert.Equal(FriendshipType.IN_GAME, provider.getFriendshipType("12"));
        }

        [Fact]
        public void Collected_gifts_leave_the_list_and_count_towards_todays_limit()
        {
            var provider = new SocialDataProvider();
            var stats = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO();
            var daily = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO();
            // A limit of 3 collects, with 1 already collected today.
            daily.collectLimit = 3;
            daily.sendLimit = 5;
            var type = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO();
            type.collected = 1;
            daily.types = Array(type);
            stats.dailyStats = Array(daily);
            provider.setGiftLimitInfo(stats);
            var first = new CouponDTO();
            first.token = "a";
            var second = new CouponDTO();
            second.token = "b";
            provider.setGifts(Array(first, second));
            global::Array<object> collected = null;
            // Captures the coupons that giftsCollected reports.
            provider.giftsCollected.@add(new Receiver(gifts => collected = (global::Array<object>) gifts));

            // Only "b" matches a gift and "c" is ignored. One coupon is removed and reported, and
            // the collected count goes from 1 to 2.
            provider.onGiftsCollected(Array("b", "c"));

            Assert.Equal(1, provider.getGiftsCount());
            Assert.Same(second, collected[0]);
            Assert.Equal(1, collected.length);
            Assert.Equal(2, provider.getGiftLimitInfo().collectedCount);
            Assert.False(provider.getGiftLimitInfo().get_isCollectLimitReached());
            // Collecting "a" brings the count to 3, the limit.
            provider.onGiftsCollected(Array("a"));
            Assert.True(provider.getGiftLimitInfo().get_isCollectLimitReached());
        }

        /// <summary>
        /// Haxe function with no arguments that calls a C# action, for signals without a payload.
        /// </summary>
        private class Counter : global::haxe.lang.Function
        {
            private readonly System.Action action;
            public Counter(System.Action action) : base(0, 0) { this.action = action; }
            public override object __hx_invoke0_o() { action(); return null; }
        }

        /// <summary>
        /// Haxe function that passes its object argument to a C# action. The double argument of
        /// __hx_invoke1_o is not used.
        /// </summary>
        private class Receiver : global::haxe.lang.Function
        {
            private readonly System.Action<object> action;
            public Receiver(System.Action<object> action) : base(1, 0) { this.action = action; }
            public override object __hx_invoke1_o(double f, object d) { action(d); return null; }
        }
    }
}
