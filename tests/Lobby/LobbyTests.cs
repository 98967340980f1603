/*
 * These are end-to-end tests of the lobby against a local game server: its lists, seating, the
 * hourly bonus, the megabonus wheel, deep-link coupons and friend notices. Each test opens a Lobby
 * and reads visible node texts from it. Code that touches game objects is sent through OnGame so
 * it runs on the game thread. Server state is changed only while holding State.Lock. Waits poll
 * with StartedGame.WaitUntil, or block on a Captured continuation for async game tasks.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Autofac;
using Xunit;

namespace Tests.Lobby
{
    using Captured = global::Tests.ServerComm.Captured;
    using StartedGame = global::Tests.Start.StartedGame;

    /// <summary>
    /// The lobby the root controller shows (HeatLobbyController, built as BaseLobbyController) with
    /// the lobby GetLobby answered by the game servers' stand-in: its rooms and tables, the table
    /// the player picks, the hourly bonus, the megabonus wheel and a coupon a deep link brought.
    /// </summary>
    [Collection("TaskUtils")]
    public class LobbyTests
    {
        /// <summary>Heard on the lobby's event dispatcher.</summary>
        private sealed class Heard : global::haxe.lang.Function
        {
            /// <summary>
            /// Holds the last payload dispatched; it stays null until the event fires.
            /// </summary>
            public object Value;

            public Heard() : base(1, 0)
            {
            }

            /// <summary>
            /// Keeps the event's payload for the test to inspect.
            /// </summary>
            public override object __hx_invoke1_o(double f, object d)
            {
                Value = d;
                return null;
            }
        }

        [Fact]
        public void The_lobby_lists_the_rooms_tables_and_the_players_chips_and_level()
        {
            using (var lobby = new Lobby())
            {
                // Distinct removes repeated blind texts; the list must match these eight in this
                // order.
                Assert.Equal(new[] { "$25/$50", "$50/$100", "$100/$200", "$500/$1,000", "$1,000/$2,000", "$2,500/$5,000", "$10,000/$20,000", "$50,000/$100,000" },
                    lobby.Texts("txtBlind").Distinct());
                Assert.Equal(new[] { "Min Buy-in $1K", "Min Buy-in $2K", "Min Buy-in $4K", "Min Buy-in $20K", "Min Buy-in $40K", "Min Buy-in $100K", "Min Buy-in $400K", "Min Buy-in $2M" },
                    lobby.Texts("txtBuyIn").Distinct());
                // The room the stand-in locks until league 3 says so over its tables.
                Assert.Contains("REACH GOLD LEAGUE TO UNLOCK", lobby.Texts("unlockTxt"));
                // A new player starts with 20,000 chips.
                Assert.Equal("$ 20,000", lobby.Balance());
                Assert.Equal("LEVEL 1", lobby.Texts("txtLevel").Last());
            }
        }

        [Fact]
        public void A_table_picked_opens_its_buy_in_and_seats_the_player_with_a_buy_in_of_that_table()
        {
            using (var lobby = new Lobby())
            {
                // Chips are read before seating so the amount taken for the buy-in can be found by
                // subtraction.
                double chips = lobby.ServerChips();
                lobby.Tap("tableItem");
                // The buy-in popup shows the whole balance, 20,000.
                Assert.Equal("20,000", lobby.Texts("chipsBalance").Single());
                lobby.Tap("btnBuyIn");

                // A nonzero GameId means the server has seated the player.
                StartedGame.WaitUntil(() => lobby.Player.GameId != 0, "the registration");
                var table = lobby.Server.State.Rooms[0].Tables[0];
                // The chips taken must lie within the buy-in range of the first table of the first
                // room.
                Assert.InRange(chips - lobby.ServerChips(), table.MinBuyIn, table.MaxBuyIn);
            }
        }

        [Fact]
        public void A_locked_table_picked_does_nothing()
        {
            using (var lobby = new Lobby())
            {
                // Finds the first row holding a locked table and checks that the table's data
                // model returns that same locked table for Index(row, 0). It then sends the click
                // straight to the list.
                lobby.OnGame(() =>
                {
                    var list = lobby.Controller._lobbyScreen._roomsListView;
                    int row = Enumerable.Range(0, list._roomsData.length).First(i => list._roomsData[i] is lorvinor.models.RoomTableModel table && table.get_isLocked());
                    var index = new Evtero.MVC.Index(row, 0);
                    Assert.True(((lorvinor.models.RoomTableModel)list._table.DataModel.Data(index)).get_isLocked());
                    list.onItemClicked(index);
                });
                // The fixed pause gives a click time to start any registration before the test
                // checks that none happened.
                System.Threading.Thread.Sleep(500);
                Assert.Equal(0, lobby.Player.GameId);
                Assert.False(lobby.Shows("btnBuyIn"));
            }
        }

        [Fact]
        public void The_hourly_bonus_collected_adds_its_chips_and_starts_the_next_hour()
        {
            using (var lobby = new Lobby())
            {
                // A timer at zero means the bonus is ready to collect.
                Assert.Equal("00:00:00", lobby.Texts("txtTimer").Single());
                lobby.Tap("btnCollectBonus");

                // The collect popup shows the bonus; the back key dismisses it.
                Assert.Equal("600", lobby.Texts("txtValue").First(t => t.Length > 0));
                // Cancelling the last navigation entry acts as the back key; it returns true only
                // when something was dismissed.
                lobby.OnGame(() => Assert.True(lobby.Scope.Resolve<core.INavigationStack>().cancelLast()));

                // The 600 bonus is added to the starting 20,000.
                StartedGame.WaitUntil(() => lobby.Balance() == "$ 20,600", "the new balance");
                string timer = lobby.Texts("txtBonusTimer").Single();
                // The next hour's timer has either just started or has already ticked a few
                // seconds.
                Assert.True(timer.StartsWith("00:59:") || timer == "01:00:00", timer);
                Assert.False(lobby.Shows("btnCollectBonus"));
            }
        }

        [Fact]
        public void A_bonus_the_server_refuses_shows_the_error_and_keeps_the_chips()
        {
            using (var lobby = new Lobby())
            {
                lock (lobby.Server.State.Lock)
                {
                    // Moving the next bonus 30 minutes ahead makes the server refuse the collect.
                    lobby.Player.NextBonusAt = DateTime.UtcNow.AddMinutes(30);
                }
                var heard = new Heard();
                lobby.OnGame(() =>
                {
                    // The listener is added in the same game-thread action as the collect, so the
                    // error cannot be dispatched before it is listening.
                    lobby.Scope.Resolve<lorvinor.events.EventDispatcher>().addListener("COMMON_UNHANDLED_ERROR_OCCURED", heard);
                    lobby.Controller.onCollectBonus();
                });

                StartedGame.WaitUntil(() => heard.Value != null, "the error");
                var popup = Assert.IsType<lorvinor.presenters.popup.SystemPopupData>(heard.Value);
                Assert.Equal(lorvinor.text.generated.LocalizedText_en.gettingSpecialBonusGeneralErrorMessage, popup.content);
                // The server balance is unchanged after the refusal.
                Assert.Equal(20000, lobby.ServerChips());
                Assert.Equal("$ 20,000", lobby.Balance());
            }
        }

        [Fact]
        public void The_megabonus_wheel_spun_adds_its_win_to_the_lobbys_balance()
        {
            using (var lobby = new Lobby())
            using (var cdn = new Tests.Infra.LoopbackServer(r => (200, "")))
            {
                // The wheel's assets as the game downloads them, and the megabonus state read once
                // the segmentation allows it (the player is in no megabonus missions A/B group).
                var started = new Captured();
                lobby.OnGame(() =>
                {
                    // Remote assets are loaded from a loopback server that answers every request
                    // with 200 and an empty body.
                    lobby.Scope.Resolve<sydenor.common.resources.ContentManagerResolver>().setupRemoteAssetsUrl(cdn.Url);
                    lobby.Scope.Resolve<heat.megabonus.MegaBonusResourceMonitor>().loadResources();
                    // The megabonus service starts; its continuation completes started, which the
                    // test thread waits on.
                    lobby.Scope.Resolve<lorvinor.logic.megabonus.MegabonusService>().start(global::hxasync.cancellation.CancellationToken.NONE).continueWith<object>(started, null, null);
                });
                Assert.True(started.Done.Wait(TimeSpan.FromSeconds(20)));
                StartedGame.WaitUntil(() => lobby.Scope.Resolve<heat.megabonus.MegaBonusResourceMonitor>().get_assetsReady(), "the wheel's assets");
                // The download is kept in the file cache under the key the resolver deletes it by.
                Assert.True(lobby.Resolve<sydenor.common.resources.ContentManagerResolver>().deleteRemoteAssetFromCache("Ext/Megabonus", lobby.Resolve<heat.megabonus.MegaBonusResourceMonitor>().versionSuffix()));

                lobby.Tap("btnReady");
                StartedGame.WaitUntil(() => lobby.Shows("btnSpin"), "the wheel");
                // The balance label that follows the spin button in the node list belongs to the
                // wheel.
                Assert.Equal("txtBalance: 20,000", lobby.Game.ListVisibleNodes().SkipWhile(l => l != "btnSpin").First(l => l.StartsWith("txtBalance: ")));

                // The spin button takes a tap once the wheel's intro ends.
                StartedGame.WaitUntil(() => { lobby.Game.Tap("btnSpin"); return lobby.ServerChips() > 20000; }, "the collected win");
                double chips = lobby.ServerChips();
                // Waits for the client's balance model to reach the server's value.
                StartedGame.WaitUntil(() => lobby.Resolve<britevex.shared.common.model.IBalance>().get_realBalance() == chips, "the balance");

                // The win's timeline ends with the popup closing; the lobby shows the new balance.
                StartedGame.WaitUntil(() => !lobby.Shows("btnSpin"), "the wheel closed");
                // N0 with the invariant culture formats the chips with comma thousands separators
                // and no decimals, for example 20600 as "20,600".
                StartedGame.WaitUntil(() => lobby.Balance() == "$ " + chips.ToString("N0", System.Globalization.CultureInfo.InvariantCulture), "the lobby's balance");
                // The megabonus ends in its result's continuation, after the popup has closed.
                StartedGame.WaitUntil(() => !lobby.Controller._isMegabonusPopupInProgress, "the megabonus's end");
            }
        }

        [Fact]
        public void A_coupon_a_deep_link_brought_is_collected_and_the_lobby_shows_its_chips()
        {
            using (var lobby = new Lobby())
            {
                lock (lobby.Server.State.Lock)
                {
                    // Adds a gift of 500 chips under the token that the deep link will carry.
                    lobby.Player.Gifts.Add(new JsonObject
                    {
                        ["token"] = "link-1", ["senderId"] = 7.0, ["typeId"] = 1, ["quantity"] = 500.0, ["isGiftBackAllowed"] = false,
                    });
                }
                var collected = new Captured();
                lobby.OnGame(() =>
                {
                    lobby.Scope.Resolve<lorvinor.data.providers.SessionDataProvider>().deeplinkCouponToken = "link-1";
                    // Collection starts on the game thread; its continuation completes collected
                    // for the test thread.
                    lobby.Controller.collectDeeplinkCoupon().continueWith<object>(collected, null, null);
                });
                Assert.True(collected.Done.Wait(TimeSpan.FromSeconds(20)));

                double chips = lobby.ServerChips();
                // At least 20,000 plus the gift's 500.
                Assert.True(chips >= 20500, "the gift's chips: " + chips);
                // The coupon token is cleared once the gift has been collected.
                lobby.OnGame(() => Assert.False(lobby.Scope.Resolve<lorvinor.data.providers.SessionDataProvider>().isPgpDeeplinkCouponExists()));
                StartedGame.WaitUntil(() => lobby.Balance() == "$ " + chips.ToString("N0", System.Globalization.CultureInfo.InvariantCulture), "the lobby reloaded with the new balance");
            }
        }

        [Fact]
        public void A_coupon_the_server_does_not_know_leaves_the_chips_and_is_forgotten()
        {
            using (var lobby = new Lobby())
            {
                var collected = new Captured();
                lobby.OnGame(() =>
                {
                    lobby.Scope.Resolve<lorvinor.data.providers.SessionDataProvider>().deeplinkCouponToken = "no-such-gift";
                    lobby.Controller.collectDeeplinkCoupon().continueWith<object>(collected, null, null);
                });
                Assert.True(collected.Done.Wait(TimeSpan.FromSeconds(20)));
                // The task still succeeds when the server has no gift for the token.
                Assert.True(((global::hxasync.Task<global::Unit>)collected.Value).get_isSuccessed());
                Assert.Equal(20000, lobby.ServerChips());
                lobby.OnGame(() => Assert.False(lobby.Scope.Resolve<lorvinor.data.providers.SessionDataProvider>().isPgpDeeplinkCouponExists()));
            }
        }

        [Fact]
        public void A_friend_playing_shows_with_his_tables_blinds_as_the_lobby_shows_them()
        {
            using (var lobby = new Lobby())
            {
                Stubs.Servers.State state = lobby.Server.State;
                Stubs.Servers.Player player = lobby.Player;
                lock (state.Lock)
                {
                    // The friend is seated at the game whose stakes have a big blind of 50. The
                    // friendship is recorded on both players.
                    Stubs.Servers.Player friend = state.AddPlayer("friend", "Ann", false);
                    var game = new Stubs.Servers.Game(state, state.NextId(), state.AllStakes.First(s => s.BigBlind == 50));
                    state.Games.Add(game);
                    game.Sit(friend, 1000, DateTime.UtcNow);
                    friend.Friends.Add(player.Id);
                    player.Friends.Add(friend.Id);
                }
                // The friend notice shows the friend's stakes in the same form the lobby uses for
                // its blinds.
                StartedGame.WaitUntil(() => lobby.Texts("txtStakes", "sceneFriendLive").SequenceEqual(new[] { "$25/$50" }), "the friend's notice", lobby.Game);
            }
        }
    }
}
