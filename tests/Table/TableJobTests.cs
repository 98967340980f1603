using System;
using System.Linq;
using System.Threading;
using Android.App;
using Evtero.Threading;
using VelvaDex.Android;
using Xunit;

namespace Tests.Table
{
    using DynamicConfigWrapper = global::lorvinor.dynamicconfig.DynamicConfigWrapper;
    using StorageMode = global::lorvinor.storage.StorageMode;

    /// <summary>
    /// The table as the player reaches it from the start, against the game servers' stand-in on a
    /// free port: a guest in the lobby takes a seat with the buy-in popup, the root controller
    /// registers the game and shows the table, the hand is played with the table's buttons to its
    /// end, and leaving during the next hand takes the player back to the lobby with the balance
    /// the server keeps.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableJobTests
    {
        private static bool Visible(Evtero.Game game, string id) => game.ListVisibleNodes().Any(n => n == id || n.StartsWith(id + ": "));

        private static void WaitUntil(Func<bool> condition, string what)
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(60);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        private static void OnGame(Evtero.Game game, Action action)
        {
            var done = new ManualResetEventSlim();
            Exception thrown = null;
            ((IMarshaller)game.Platform.GameThreadEnvironment).Marshal(() =>
            {
                try { action(); } catch (Exception e) { thrown = e; }
                done.Set();
            });
            Assert.True(done.Wait(10000));
            Assert.Null(thrown);
        }

        [Fact]
        public void A_guest_takes_a_seat_from_the_lobby_plays_a_hand_to_its_end_and_leaves_for_the_lobby_with_his_balance()
        {
            using var server = new Stubs.Servers.GameServer(Stubs.Servers.GameServer.FreePort(), null);
            server.Start();
            var storage = new global::lorvinor.storage.CsStorage(new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()));
            storage.save(DynamicConfigWrapper.SELECTED_CONFIG_URL, server.BaseUrl + "mobile/config.json", StorageMode.ExactKey);
            storage.save(DynamicConfigWrapper.SELECTED_CONFIG_NAME, "stand-in", StorageMode.ExactKey);
            // A device with no player stored signs in as a new guest.
            storage.save(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, 0.0, StorageMode.ExactKey);
            var instrumentation = new Instrumentation();
            var activity = new MainActivity();
            instrumentation.CallActivityOnCreate(activity, null);
            try
            {
                instrumentation.CallActivityOnResume(activity);
                Evtero.Game game = activity.Game;
                WaitUntil(() => Visible(game, "btnPlayAsGuest"), "the login screen");
                game.Tap("btnPlayAsGuest");
                WaitUntil(() => Visible(game, "tableItem"), "the lobby");
                var player = server.State.Players.Single(p => !p.IsStandIn);
                double chips = player.Chips;

                var root = (global::lorvinor.controllers.RootController)((global::lorvinor.PokerFriendsGame)game)._rootController;
                var lobby = (global::heat.lobby.HeatLobbyController)Enumerable.Range(0, root._controllers.length).Select(i => root._controllers[i]).Single(c => c is global::heat.lobby.HeatLobbyController);
                Stubs.Servers.Stakes stakes = server.State.AllStakes.OrderBy(s => s.MinBuyIn).First();
                OnGame(game, () => lobby.showBuyInPopup(stakes.Id, "ph", stakes.MinBuyIn, stakes.MaxBuyIn, stakes.BigBlind, 2));
                WaitUntil(() => Visible(game, "btnBuyIn"), "the buy-in popup");
                game.Tap("btnBuyIn");

                // The game the player is registered at, with the buy-in the popup set (the most
                // the balance covers, the table's maximum).
                WaitUntil(() => player.GameId != 0, "the registration");
                Assert.Equal(chips - stakes.MaxBuyIn, player.Chips);
                Stubs.Servers.Game seated = server.State.Games.Single(g => g.Id == player.GameId);
                long firstHand;
                lock (server.State.Lock) { firstHand = seated.Hand.Id; }

                // Each turn of the player's, the second of the table's buttons (check or call).
                int moves = 0;
                WaitUntil(() =>
                {
                    lock (server.State.Lock)
                    {
                        if (seated.Hand.Id != firstHand)
                        {
                            return true;
                        }
                    }
                    var nodes = game.ListVisibleNodes().ToList();
                    int buttons = nodes.IndexOf("btn1");
                    if (buttons >= 0 && nodes.Skip(buttons).Take(3).Any(n => n == "btnName: CHECK" || n.StartsWith("btnName: CALL")) && game.Tap("btn1/action"))
                    {
                        moves++;
                        Thread.Sleep(1000);
                    }
                    return false;
                }, "the end of the hand");
                Assert.True(moves > 0);

                // Back during the next hand asks first; leaving takes the player to the lobby.
                ((IMarshaller)game.Platform.MainThreadEnvironment).Marshal(activity.OnBackPressed);
                WaitUntil(() => Visible(game, "titleTxt: ROUND IN PROGRESS"), "the leave popup");
                game.Tap("btn1");
                WaitUntil(() => Visible(game, "tableItem") && player.GameId == 0, "the lobby");
                WaitUntil(() => Visible(game, "txtBalance: $ " + player.Chips.ToString("N0", System.Globalization.CultureInfo.InvariantCulture)), "the balance");
                Assert.NotEqual(chips - stakes.MaxBuyIn, player.Chips);
            }
            finally
            {
                storage.remove(DynamicConfigWrapper.SELECTED_CONFIG_URL, StorageMode.ExactKey);
                storage.remove(DynamicConfigWrapper.SELECTED_CONFIG_NAME, StorageMode.ExactKey);
                storage.save(global::lorvinor.authentication.helpers.LoginHelper.USER_ID_KEY, 0.0, StorageMode.ExactKey);
                instrumentation.CallActivityOnPause(activity);
                instrumentation.CallActivityOnStop(activity);
                instrumentation.CallActivityOnDestroy(activity);
                global::evtero.ext.TaskUtils.initialize(null, null);
            }
        }
    }
}
