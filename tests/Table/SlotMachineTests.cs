/*
 * Runs the slot machine's start and spin models against a LoopbackServer that answers each request
 * from a function of its path, so the tests go through the real requests, JSON parsing and model
 * state. Start wires up a user with a session, a dynamic config whose getString answers with the
 * server's URL, an api communicator and the slot communicator. It then builds the start model
 * inside Game.Run and waits until startGameInfoChanged first fires. Free-spin requests always get
 * a quantity of two, and every other path goes to the test's own casino function. The spin test
 * builds the spin request model the same way and reads each result from stateChanged.
 */
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Table
{
    using global::lorvinor.gametable.slotMachine.communication;
    using global::lorvinor.gametable.slotMachine.models;
    using global::lorvinor.servercommunication;
    using global::lorvinor.servercommunication.@base;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;
    using Game = global::Tests.ServerComm.Game;

    /// <summary>
    /// The slot machine at the table: its start info as the start game model loads it from the
    /// casino and score services, through the slot communicator and the game id provider.
    /// </summary>
    [Collection("TaskUtils")]
    public class SlotMachineTests
    {
        /// <summary>The table's signals the start model listens to.</summary>
        internal sealed class Table : global::haxe.lang.HxObject, global::lorvinor.gametable.IGameTableModel
        {
            /// <summary>
            /// These are public fields so a test can emit them; the second test emits onJoinTable
            /// to make the model start again.
            /// </summary>
            public global::momo.signals.SignalBase0 onNewTableSelected = global::momo.signals._Signal0.Signal0_Impl_._new();
            public global::momo.signals.SignalBase0 onJoinTable = global::momo.signals._Signal0.Signal0_Impl_._new();
            /// <summary>
            /// Each call returns a new, empty player list and a new signal that nothing here emits.
            /// </summary>
            public global::Array<object> get_playerIds() => new global::Array<object>();
            public global::momo.signals.SignalBase1<object> get_playersChanged() => global::momo.signals._Signal1.Signal1_Impl_._new<object>();
        }

        /// <summary>The slot feature as segmentation turns it on (state 1).</summary>
        internal sealed class FeatureOn : global::haxe.lang.HxObject, ISlotMachineFeatureEnabledProvider
        {
            /// <summary>
            /// State 1 is taken as on. Nothing here emits stateChanged, so the feature stays on for
            /// the whole test.
            /// </summary>
            public int state = 1;
            public global::momo.signals.SignalBase0 stateChanged = global::momo.signals._Signal0.Signal0_Impl_._new();
        }

        /// <summary>
        /// Game 1 is in maintenance and game 2's sub-game 6 is upcoming, which leaves sub-type 7.
        /// The tests expect the id provider to pick it and send starts to /slots/7.
        /// </summary>
        private const string GameTypes = "{\"statusCode\":0,\"data\":[{\"id\":1,\"maintenanceMode\":true,\"subGames\":[{\"gameSubTypeId\":4}]},{\"id\":2,\"subGames\":[{\"gameSubTypeId\":6,\"upcomming\":true},{\"gameSubTypeId\":7}]}]}";

        // Bets of 10 and 20 a line open at level 1, one of 500 at level 30; five paylines.
        private const string StartGame = "{\"statusCode\":0,\"data\":{\"userStatus\":{\"balanceInCoins\":5000},\"linesCount\":5,"
            + "\"gameFeatures\":[{\"type\":\"BET\",\"id\":3,\"value\":20,\"levelId\":1},{\"type\":\"BET\",\"id\":2,\"value\":10,\"levelId\":1},{\"type\":\"BET\",\"id\":9,\"value\":500,\"levelId\":30},{\"type\":\"JACKPOT\",\"id\":1,\"value\":1,\"levelId\":1}],"
            + "\"reelsToSpin\":[[1,2,3,4,5]],\"lastSpinResult\":{\"viewReels\":[[2,3,4,5,6]],\"progressiveStates\":[]},\"payTable\":[]}}";

        /// <summary>
        /// Returns once the model's start info has loaded. Game.Run waits on the task that the
        /// first startGameInfoChanged completes, and started runs after that listener is added. The
        /// caller owns the returned server and disposes it.
        /// </summary>
        private static (LoopbackServer server, SlotMachineStartGameModel model, Table table) Start(System.Func<Received, (int, string)> casino, System.Action<SlotMachineStartGameModel> started)
        {
            // Any path containing free-spin gets two free spins, which info.freeSpinsCount reports
            // as 2.
            var server = new LoopbackServer(r => r.PathAndQuery.Contains("free-spin") ? (200, "{\"quantity\":2}") : casino(r));
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            // Level 12 decides which bets are offered: the two level-1 bets qualify and the
            // level-30 bet of 500 does not.
            user.userLevel = 12;
            // Every getString key answers with the server's URL without its trailing slash, so
            // each service the communicator calls reaches the loopback server. All other config
            // calls return null.
            var config = Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getString" ? server.Url.TrimEnd('/') : null);
            var api = new TelraniaApiServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user, Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null));
            var communicator = new SlotMachineCommunicator(config, new TelraniaRequestFactory(), api, new AppDataProvider(), user);
            var table = new Table();
            SlotMachineStartGameModel model = null;
            Game.Run(() =>
            {
                var loaded = new global::hxasync.TaskCompletionSource<global::Unit>(null);
                model = new SlotMachineStartGameModel(table, new SlotGameIdProvider(communicator), communicator, user, new FeatureOn(), new SlotGameInitialBetSelectorModel(new SlotGameLastSpinBetStorage(Answering.Storage())));
                // The signal's arguments are ignored; any emission completes the wait.
                model.startGameInfoChanged.add(new Listen(a => loaded.trySetResult(null)));
                started(model);
                return loaded.task;
            });
            return (server, model, table);
        }

        [Fact]
        public void At_the_table_the_slot_starts_its_game_with_the_bets_the_players_level_reached_and_his_free_spins()
        {
            // Here both the client-types request and the start request get success answers.
            var (server, model, _) = Start(r => (200, r.PathAndQuery.Contains("client-types") ? GameTypes : StartGame), m => { });
            using (server)
            {
                SlotGameStartInfo info = model.startGameInfo;
                Assert.Equal(7, info.slotGameSubTypeId);
                // Each bet value is multiplied by the five paylines, and the bets come out ordered
                // by value even though the JSON lists id 3 first. Bet 2 of 10 gives 50 and bet 3
                // of 20 gives 100, while bet 9 needs level 30 and is left out.
                Assert.Equal(new[] { (2, 50.0), (3, 100.0) }, Enumerable.Range(0, info.paylinesAmounts.length).Select(i => (SlotGameBet)info.paylinesAmounts[i]).Select(b => (b.id, b.value)));
                Assert.Equal((5000.0, 2), (info.balance, info.freeSpinsCount));
                Assert.False(model.isStartGameInfoLoadingInProgress());
                // The start goes out as a POST under the chosen sub-type's path.
                Assert.Contains(server.Requests, r => r.Method == "POST" && r.PathAndQuery.StartsWith("/slots/7"));
            }
        }

        [Fact]
        public void A_refused_start_leaves_the_slot_without_start_info_and_the_next_table_starts_it_again()
        {
            // Counts start requests only; client-types requests are answered without being
            // counted.
            int starts = 0;
            var (server, model, _) = Start(r =>
            {
                if (r.PathAndQuery.Contains("client-types"))
                {
                    return (200, GameTypes);
                }
                // The first start is refused with status code -3, and every later start succeeds.
                return ++starts == 1 ? (200, "{\"statusCode\":-3,\"errorDescription\":\"closed\"}") : (200, StartGame);
            }, m => global::hxasync.utils.TimerUtil.delay(new Listen(a =>
            {
                // After one second of game time the refused start has left no info and no load in
                // progress. Emitting onJoinTable then makes the model start again, and that second
                // start ends the wait in Start.
                Assert.Null(m.startGameInfo);
                Assert.False(m.isStartGameInfoLoadingInProgress());
                ((Table)m._gameTableModel).onJoinTable.emit();
            }), 1000));
            using (server)
            {
                // There are exactly two start requests: the refused one and the one that
                // onJoinTable caused.
                Assert.Equal(2, starts);
                Assert.Equal(7, model.startGameInfo.slotGameSubTypeId);
            }
        }

        [Fact]
        public void A_spin_sends_the_bet_and_brings_the_drawn_reels_the_win_and_the_new_balance_a_progressive_line_being_the_jackpot_and_a_refused_spin_fails()
        {
            // Counts spin requests: the first one wins, and every later one is refused with status
            // -5.
            int spins = 0;
            using var server = new LoopbackServer(r =>
            {
                if (r.PathAndQuery.Contains("client-types"))
                {
                    return (200, GameTypes);
                }
                // The single win line is marked progressive, and its three view reels become three
                // win tapes.
                return ++spins == 1
                    ? (200, "{\"statusCode\":0,\"data\":{\"userStatus\":{\"balanceInCoins\":5900},\"spinResult\":{\"winAmount\":1000,\"viewReels\":[[1,1,1,4,5],[1,2,3,4,5],[1,2,3,4,5]],\"winLines\":[{\"lineId\":1,\"winAmount\":1000,\"progressive\":true}],\"progressiveStates\":[]}}}")
                    : (200, "{\"statusCode\":-5,\"errorDescription\":\"no coins\"}");
            });
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var config = Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getString" ? server.Url.TrimEnd('/') : null);
            var api = new TelraniaApiServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user, Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null));
            var communicator = new SlotMachineCommunicator(config, new TelraniaRequestFactory(), api, new AppDataProvider(), user);
            // The spin model resolves the game id through its own provider, which asks for the
            // client types again and so sends the spin to /slots/7.
            var model = new global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestModel(communicator, new SlotGameIdProvider(communicator));

            // Runs one spin inside Game.Run and returns the first non-null spinResult that
            // stateChanged brings. Each call adds one more listener.
            global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult Spin() => Game.Run(() =>
            {
                var answered = new global::hxasync.TaskCompletionSource<global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinRequestResult>(null);
                model.stateChanged.add(new Listen(a =>
                {
                    if (model.spinResult != null)
                    {
                        answered.trySetResult(model.spinResult);
                    }
                }));
                // Bet id 3 with value 100 is sent, so the request body carries betId 3.
                model.spin(new SlotGameBet(3, 100), global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinType.SpinRegular, SlotGameCheat.NoCheat);
                return answered.task;
            });

            var won = Spin();
            Assert.Equal("Success", won.getTag());
            var result = (global::lorvinor.gametable.slotMachine.slotGame.models.SlotGameSpinSuccessRequestResult)won.@params[0];
            var win = (global::lorvinor.gametable.slotMachine.slotGame.models.SlotWin)result.win;
            // The spin won 1000, the progressive line counts as the jackpot, the balance of 5900
            // comes from userStatus, and there is one win tape per view reel.
            Assert.Equal((1000.0, true, 5900.0, 3), (win.totalWinAmount, win.didUserWinJackpot, result.balance, result.winTapes.length));
            var sent = server.Requests.Single(r => r.PathAndQuery.StartsWith("/slots/7"));
            Assert.Contains("\"betId\":3", sent.Body);

            // The win is accepted before the next spin, whose refused answer gives the Failure
            // tag.
            model.acceptSpinResult();
            Assert.Equal("Failure", Spin().getTag());
        }
    }
}
