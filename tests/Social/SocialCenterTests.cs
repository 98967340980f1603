/*
 * Runs the social center and invite friends modules in the Lobby setup from ServerPopupsTests and
 * checks two screens. The first is the table invite popup, which lists online friends from the
 * loopback server and posts an invite. The second is the gifts tab, whose friend cells and button
 * state follow SocialDataProvider's friends, gifts and daily limits. The invite test is driven by
 * taps and server replies. The gifts test sets the provider's data directly and reads the models,
 * so it starts no server.
 */
using System;
using System.Linq;
using Autofac;
using Xunit;

namespace Tests.Social
{
    using Tests.Engine;
    using Tests.Infra;
    using Tests.ServerComm;
    using Lobby = Tests.Social.ServerPopupsTests.Lobby;

    /// <summary>
    /// The social screens as the lobby and the table open them, in a container of the game's social
    /// center and invite friends modules, against the services on a loopback server.
    /// </summary>
    [Collection("TaskUtils")]
    public class SocialCenterTests
    {
        /// <summary>
        /// Asset folders for the social screens and the common sounds.
        /// </summary>
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/ext/Social\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>
        /// A Lobby with the two social modules added to its registrations.
        /// </summary>
        private static Lobby Social(GameActivity activity, string url) => new Lobby(activity, url, PackageConfig, builder =>
        {
            builder.RegisterModule(new global::heat.socialcenter.SocialCenterFunctionalityTypesModule());
            builder.RegisterModule(new global::lorvinor.invitefriends.InviteFriendsFunctionalityTypesModule());
        });

        /// <summary>
        /// Game id getter for the invite popup. It returns 123.0, which the invite body carries as
        /// the string 123.
        /// </summary>
        private sealed class GameId : global::haxe.lang.Function
        {
            public GameId() : base(0, 0)
            {
            }

            public override object __hx_invoke0_o() => 123.0;
        }

        [Fact]
        public void A_friend_picked_on_the_table_invite_panel_is_invited_to_the_players_game()
        {
            Host.Started(activity =>
            {
                // The onlineFriends path returns one friend, Ann, with userId 42. Every other
                // request gets statusCode 0 and the result OK.
                using var server = new LoopbackServer(r => (200, r.PathAndQuery.Contains("/onlineFriends")
                    ? "{\"service\":{\"statusCode\":0},\"result\":[{\"userId\":42,\"displayName\":\"Ann\",\"gameId\":\"g-5\",\"tableName\":\"Rio\",\"smallBlind\":50,\"bigBlind\":100}]}"
                    : "{\"service\":{\"statusCode\":0},\"result\":\"OK\"}"));
                var table = Social(activity, server.Url);
                global::heat.socialcenter.popup.tableinvite.TableInvitePopupController invite = null;
                table.OnGame(() =>
                {
                    // Built with the table's view context, added to the popup controller, then
                    // shown.
                    invite = table.Container.Resolve<global::britevex.shared.ControllerFactory>().createEx<global::heat.socialcenter.popup.tableinvite.TableInvitePopupController>(typeof(global::heat.socialcenter.popup.tableinvite.TableInvitePopupController), null).withContext(table.Context).build();
                    invite.gameIdGetter = new GameId();
                    table.Popups.addController(invite);
                    invite.showView();
                });
                // Waits until the online friends reply has become exactly one row.
                Tests.Start.StartedGame.WaitUntil(() => invite._presenter._rows.length == 1, "the invite's rows");
                Assert.Equal("Ann", ((global::heat.socialcenter.popup.tableinvite.list.TableInviteFriendPresenter)invite._presenter._rows[0]).view.txtName.FormattedTextLine.Text);
                // The invite button stays disabled until a friend is picked.
                Assert.True(invite._presenter.popup.view.btnInvite.Disabled);

                // Tapping the switcher picks Ann, which enables the invite button.
                table.Tap("switcher");
                Assert.False(invite._presenter.popup.view.btnInvite.Disabled);
                table.Tap("btnInvite");
                Tests.Start.StartedGame.WaitUntil(() => server.Requests.Any(r => r.PathAndQuery.StartsWith("/invite?")), "the invite");

                var sent = server.Requests.Single(r => r.PathAndQuery.StartsWith("/invite?"));
                // The invite is a POST whose body holds game 123, friend 42 and the session's
                // ext-7 id.
                Assert.Equal("POST", sent.Method);
                Assert.Contains("\"gameId\":\"123\"", sent.Body);
                Assert.Contains("42", sent.Body);
                Assert.Contains("ext-7", sent.Body);
                // Sending the invite closes the popup.
                Assert.False(invite._shown);
            });
        }

        /// <summary>
        /// relationshipSource 2 is read as an in-game friend, as SocialDataProviderTests shows.
        /// </summary>
        private static global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult Friend(double id) => new global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult { userId = id, userName = "P" + id, relationshipSource = 2 };

        /// <summary>
        /// The token is "g-" plus the sender id; onGiftsCollected takes it back to find the coupon.
        /// </summary>
        private static global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO Gift(double from) => new global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO { token = "g-" + from, senderId = from, senderFirstName = "P", senderLastName = from.ToString(), quantity = 500 };

        [Fact]
        public void The_gifts_tab_offers_collecting_waiting_gifts_first_until_the_days_limit_and_sending_to_friends_not_sent_one_today()
        {
            Host.Started(activity =>
            {
                // No loopback server is started; the test only reads models and never waits on a
                // request.
                var lobby = new Lobby(activity, "http://127.0.0.1:9/", PackageConfig, builder =>
                {
                    builder.RegisterModule(new global::heat.socialcenter.SocialCenterFunctionalityTypesModule());
                    builder.RegisterInstance(Answering.Make<global::heat.rings.collectringspoints.ICollectRingPointsService>((m, a) => null)).As<global::heat.rings.collectringspoints.ICollectRingPointsService>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.profile.IUpdatePlayerBalanceService>((m, a) => null)).As<global::lorvinor.profile.IUpdatePlayerBalanceService>();
                    builder.RegisterInstance(Answering.Make<global::britevex.shared.common.model.IBalance>((m, a) => null)).As<global::britevex.shared.common.model.IBalance>();
                    builder.RegisterModule(new global::heat.bonus.BonusFunctionalityTypesModule());
                    builder.RegisterType<global::lorvinor.socialcenter.SocialDataProvider>().SingleInstance();
                });
                var social = lobby.Container.Resolve<global::lorvinor.socialcenter.SocialDataProvider>();
                var gifts = lobby.Container.Resolve<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>();
                var button = lobby.Container.Resolve<global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy>();
                // Friends 42, 43 and 44, plus gifts from 42 and from 99, who is not a friend.
                social.setFriends(new global::Array<object>(new object[] { Friend(42), Friend(43), Friend(44) }));
                social.setGifts(new global::Array<object>(new object[] { Gift(42), Gift(99) }));
                // 43 is already a receiver today, so 43 gets no send cell.
                var sentToday = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO { dailyReceivers = new global::Array<object>(new object[] { new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO { id = 43 } }) };
                // Today's limits are one collect and five sends.
                var stats = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO { dailyStats = new global::Array<object>(new object[] { new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO { collectLimit = 1, sendLimit = 5, types = new global::Array<object>(new object[] { sentToday }) } }) };
                // The controller gets _stats directly and the provider gets the same object, so
                // later changes to sentToday are seen by both.
                gifts._stats = stats;
                social.setGiftLimitInfo(stats);

                // Renders the models as id:status in their order, so whole lists can be compared.
                string Cells(global::Array<object> models) => string.Join(" ", models.__a.Take(models.length).Cast<global::lorvinor.models.social.gifts.FriendWithGiftModel>().Select(f => f.id + ":" + f.giftStatus.getTag()));
                global::Array<object> cells = gifts.getFriendModels();
                // Collecting comes first: 42 has a gift and can be sent to, 99 only has a gift,
                // and 44 can only be sent to. 43 is left out because it was sent to today.
                Assert.Equal("42:COLLECT_SEND 99:COLLECT 44:SEND", Cells(cells));
                Assert.Equal("COLLECT_SEND", button.getState(cells, social.getGiftLimitInfo()).getTag());

                // Collecting 42's gift reaches the collect limit of 1. 42 is left with SEND,
                // sending now sorts first, 99's gift moves to the end, and the button offers SEND.
                social.onGiftsCollected(new global::Array<object>(new object[] { "g-42" }));
                cells = gifts.getFriendModels();
                Assert.Equal("42:SEND 44:SEND 99:COLLECT", Cells(cells));
                Assert.Equal("SEND", button.getState(cells, social.getGiftLimitInfo()).getTag());

                social.setGifts(new global::Array<object>());
                // With no gifts left and all three friends sent to today, no cell remains.
                sentToday.dailyReceivers = new global::Array<object>(new object[] { new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO { id = 42 }, new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO { id = 43 }, new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO { id = 44 } });
                cells = gifts.getFriendModels();
                Assert.Equal("", Cells(cells));
                var nothing = button.getState(cells, social.getGiftLimitInfo());
                // With nothing to do, the button falls back to COLLECT with the parameter true.
                Assert.Equal(("COLLECT", true), (nothing.getTag(), (bool)nothing.@params[0]));
            });
        }
    }
}
