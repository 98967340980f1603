/*
 * Feeds GameTableProcessor rounds parsed from JSON text the way server rounds are, then reads back
 * its turn, timer and user-state fields. Time passes only when the test runs the game, because the
 * processor counts on the game's FramePulse. Round builds a fixed round with Id 11 in which player
 * 8 sits at seat 0 and the user's entry is passed in. Processor wires a fresh table model on every
 * call, so no state carries from one test to the next.
 */
using coma.mapper;
using haxe.format;
using lorvinor.data.dto;
using lorvinor.logic;
using Xunit;

namespace Tests.Table
{
    using Host = global::Tests.Engine.Host;

    /// <summary>
    /// The rules the table's play rests on, as GameTableProcessor takes each round the server
    /// sends: whose turn it is and how long it lasts on the game's frames, the player's state at
    /// the table, and a round it cannot use.
    /// </summary>
    public class TableRulesTests
    {
        /// <summary>
        /// The user's player id: it matches PokerPlayerId 7 in InHand and the turn value 7 that
        /// makes it the user's turn.
        /// </summary>
        private const double Me = 7;

        /// <summary>
        /// With withActions false the Actions field is written as null, which is the case
        /// processRoundInfo refuses; every other field is the same on each call.
        /// </summary>
        private static PokerRoundInfoDTO Round(int turn, string timeLeft, string me, bool withActions = true)
        {
            string actions = withActions ? "[{\"Action\":6,\"Amount\":50,\"PokerPlayerId\":8,\"RoundStatus\":1},{\"Action\":7,\"Amount\":100,\"PokerPlayerId\":7,\"RoundStatus\":1}]" : "null";
            string json = "{\"GameId\":3,\"Id\":11,\"RoundStatus\":1,\"CurrentPlayerTurn\":" + turn + ",\"TimeLeft\":\"" + timeLeft + "\",\"Td\":15,\"PreferredSeat\":1,\"PlayerStatus\":1," +
                "\"OptionalActions\":{\"Actions\":[],\"DelayedActions\":[],\"CurrentCallAmount\":0,\"MaximumRaise\":0,\"RaiseValues\":[],\"RaiseOptions\":[]}," +
                "\"Actions\":" + actions + ",\"Players\":[" + me + ",{\"PokerPlayerId\":8,\"ExternalUserId\":\"e8\",\"Seat\":0,\"Stack\":900,\"HasCards\":true,\"Status\":1}]}";
            // Parses the text into a generic tree, then lets the DataMapper build the DTO from
            // that tree by type.
            return new DataMapper(new haxe.lang.Null<bool>(true, true)).create<PokerRoundInfoDTO>(new JsonParser(json).parseRec(), typeof(PokerRoundInfoDTO));
        }

        private const string InHand = "{\"PokerPlayerId\":7,\"ExternalUserId\":\"e7\",\"Seat\":1,\"Stack\":900,\"HasCards\":true,\"Status\":1}";

        private static GameTableProcessor Processor(Evtero.Game game)
        {
            var model = new global::lorvinor.gametable.GameTableModel(new global::lorvinor.gametable.PlayerModel(), new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher()), new global::lorvinor.gametable.players.PlayersTrackingLogic());
            // The processor gets its own dispatcher, separate from the one the UserDataProvider
            // holds, and its countdown ticks on the given game's FramePulse.
            return new GameTableProcessor(Me, 5, game.FramePulse, new global::lorvinor.events.EventDispatcher(), model);
        }

        /// <summary>
        /// A listener for the timesUp signal that counts how often it is called with no arguments.
        /// </summary>
        private sealed class Count : global::haxe.lang.Function
        {
            public int Calls;
            public Count() : base(0, 0) { }
            public override object __hx_invoke0_o() { Calls++; return null; }
        }

        [Fact]
        public void The_player_s_turn_lasts_the_time_the_server_leaves_on_the_game_s_frames_and_ends_once_with_times_up()
        {
            Evtero.Game game = Host.NewGame();
            GameTableProcessor processor = Processor(game);
            var timesUp = new Count();
            processor.timesUp.add(timesUp);

            // Another player's turn: no countdown, the whole turn's duration.
            Assert.True(processor.processRoundInfo(Round(8, "00:00:09", InHand), default(haxe.lang.Null<bool>)));
            Assert.False(processor.isUsersTurn);
            // The 15000 follows the round's Td of 15, not its TimeLeft of 9 seconds.
            Assert.Equal(15000, processor.timeLeft);

            Assert.True(processor.processRoundInfo(Round(7, "00:00:01", InHand), default(haxe.lang.Null<bool>)));
            Assert.True(processor.isUsersTurn);
            // Starting the countdown sets waitingForUserAction; the one second left in TimeLeft
            // must then run out on the game's frames.
            processor.startTurnCountdown();
            Assert.True(processor.waitingForUserAction);
            Host.Run(game, 700);
            Assert.Equal(0, timesUp.Calls);
            // After 700 the one second has not passed, and 600 more passes it, so timesUp fires
            // once and both the turn and the wait end.
            Host.Run(game, 600);

            Assert.Equal(1, timesUp.Calls);
            Assert.False(processor.isUsersTurn);
            Assert.False(processor.waitingForUserAction);
            // Running on shows the countdown fires only once.
            Host.Run(game, 1000);
            Assert.Equal(1, timesUp.Calls);
        }

        [Fact]
        public void The_player_s_state_follows_his_seat_and_cards_and_a_round_without_its_actions_is_refused()
        {
            Evtero.Game game = Host.NewGame();
            GameTableProcessor processor = Processor(game);

            Assert.True(processor.processRoundInfo(Round(8, "00:00:09", InHand), default(haxe.lang.Null<bool>)));
            // A player who has cards and Status 1 gives user state 16.
            Assert.Equal(16, processor.userState);
            Assert.True(processor.isUserAtTable());

            // Folded: at the table, out of the hand.
            Assert.True(processor.processRoundInfo(Round(8, "00:00:09", "{\"PokerPlayerId\":7,\"ExternalUserId\":\"e7\",\"Seat\":1,\"Stack\":900,\"HasCards\":false,\"Status\":2}"), default(haxe.lang.Null<bool>)));
            // HasCards false with Status 2 gives user state 8.
            Assert.Equal(8, processor.userState);
            Assert.True(processor.isUserAtTable());

            // The server sent the round without its actions: the table can not use it.
            Assert.False(processor.processRoundInfo(Round(8, "00:00:09", InHand, false), default(haxe.lang.Null<bool>)));
            Assert.True(processor.invalidPokerRoundData);
            // Round always sends Id 11, which is the id the table state holds after the refusal.
            Assert.Equal(11, processor.gameTableState.roundId);
        }
    }
}
