// Stand-in for the game server's table calls: RegisterOnlineGame (a seat at a game of the stakes the
// buy-in fits), RegisterGame (a rebuy, or a seat at the game named), JoinGame (a seat, or a buy-in
// for a seat whose stack is out), LeaveGame,
// GetPokerRound (the round again once its version has changed, or as it is after a hold shorter
// than the request's timeout, Lpi), GetCurrentPokerRound (the hand in play, held while the last one
// is over), MakeAction and RevealPlayerCards. Each answer is the round as
// PokerRoundInfoDTO reads it, seen by the asking player: his own cards, the others' only once shown,
// his choice of moves when it is his turn.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;

namespace Stubs.Servers
{
    internal static class Table
    {
        private static readonly TimeSpan PollHold = TimeSpan.FromSeconds(6);
        private const int FastPurchaseMultiplier = 2;

        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "RegisterOnlineGame", call => Seated(state, call, "RegisterOnlineGameResult", (player, now) => RegisterOnline(state, player, call, now)));
            server.Route("api", "RegisterGame", call => Seated(state, call, "RegisterGameResult", (player, now) => RegisterAt(state, player, call, now)));
            server.Route("api", "JoinGame", call => Seated(state, call, "JoinGameResult", (player, now) => Join(state, player, call.Id("pokerGameId"), call.Number("buyIn"), now)));
            server.Route("api", "GetCurrentPokerRound", call => Round(state, call, false));
            server.Route("api", "GetPokerRound", call => Round(state, call, true));
            server.Route("api", "MakeAction", call => MakeAction(state, call));
            server.Route("api", "LeaveGame", call => Leave(state, call));
            server.Route("api", "RevealPlayerCards", call => Reveal(state, call));
        }

        private static Reply Unknown => Reply.Error(400, 4, "Unknown player");

        private static Reply NoGame => Reply.Error(400, 5, "No such game");

        /// <summary>A call that seats the player somewhere; the answer is the game's round under the given key.</summary>
        private static Reply Seated(State state, Call call, string key, Func<Player, DateTime, object> seat)
        {
            lock (state.Lock)
            {
                Player player = state.Find(call.Id("userId"));
                if (player == null)
                {
                    return Unknown;
                }
                object seated = seat(player, DateTime.UtcNow);
                return seated is Game game ? Reply.Json(new JsonObject { [key] = RoundInfo(state, game, game.Hand, player, DateTime.UtcNow) }) : (Reply)seated;
            }
        }

        private static Reply NotEnoughChips => Reply.Error(400, 3, "Not enough chips");

        /// <summary>
        /// RegisterOnlineGame: a game of the stakes the player picked, which the request names only
        /// by the buy-in: the table's minimum (the lobby's quick seats), or else the amount the
        /// buy-in popup set, which the lowest stakes that take it have (another game when a new
        /// table is asked for). At the game he already sits at for those stakes, a stack that is out
        /// buys in again, as the seat's join does.
        /// </summary>
        private static object RegisterOnline(State state, Player player, Call call, DateTime now)
        {
            double buyIn = call.Number("buyIn");
            string mode = call.Get("gameMode") ?? "ph";
            Stakes stakes = state.AllStakes.Where(s => s.GameMode == mode && s.MinBuyIn <= buyIn && buyIn <= s.MaxBuyIn).OrderBy(s => s.MinBuyIn != buyIn).ThenBy(s => s.BigBlind).FirstOrDefault();
            if (stakes == null)
            {
                return Reply.Error(400, 8, "No table takes this buy-in");
            }
            Game current = state.Games.FirstOrDefault(g => g.Id == player.GameId);
            if (current != null && current.Stakes == stakes && call.Get("isNewTable") != "true")
            {
                // His seat there, or its buy-in once its stack is out.
                return Join(state, player, current.Id, buyIn, now);
            }
            if (player.Chips + (current == null ? 0 : current.Seats[current.SeatOf(player)].Stack) < buyIn)
            {
                return NotEnoughChips;
            }
            current?.Leave(player, now);
            Game game = state.Games.FirstOrDefault(g => g.Stakes == stakes && g != current && g.HasFreeSeat);
            if (game == null)
            {
                game = new Game(state, state.NextId(), stakes);
                state.Games.Add(game);
            }
            game.Sit(player, buyIn, now);
            return game;
        }

        /// <summary>RegisterGame: more chips at the game the player sits at, or a seat at the game named.</summary>
        private static object RegisterAt(State state, Player player, Call call, DateTime now)
        {
            Game game = state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"));
            double buyIn = call.Number("buyIn");
            if (game == null || game.SeatOf(player) < 0)
            {
                return Join(state, player, call.Id("pokerGameId"), buyIn, now);
            }
            if (player.Chips < buyIn || game.Seats[game.SeatOf(player)].Stack + buyIn > game.Stakes.MaxBuyIn)
            {
                return NotEnoughChips;
            }
            game.Rebuy(player, buyIn);
            return game;
        }

        /// <summary>JoinGame: a seat at the game the player watches, or the buy-in for his seat there once its stack is out.</summary>
        private static object Join(State state, Player player, long gameId, double buyIn, DateTime now)
        {
            Game game = state.Games.FirstOrDefault(g => g.Id == gameId);
            if (game == null)
            {
                return NoGame;
            }
            int seat = game.SeatOf(player);
            if (seat >= 0 && game.Seats[seat].Stack > 0)
            {
                return game;
            }
            if (seat < 0 && !game.HasFreeSeat)
            {
                return Reply.Error(400, 9, "The table is full");
            }
            if (player.Chips < buyIn || buyIn < game.Stakes.MinBuyIn || buyIn > game.Stakes.MaxBuyIn)
            {
                return NotEnoughChips;
            }
            if (seat >= 0)
            {
                game.Rebuy(player, buyIn);
                game.Update(now);
                return game;
            }
            state.Games.FirstOrDefault(g => g.Id == player.GameId)?.Leave(player, now);
            game.Sit(player, buyIn, now);
            return game;
        }

        /// <summary>GetCurrentPokerRound: the hand in play once there is one; GetPokerRound: the round asked for once its version is not the one the game has, or as it is at the hold's end.</summary>
        private static Reply Round(State state, Call call, bool byVersion)
        {
            DateTime until = DateTime.UtcNow + PollHold;
            lock (state.Lock)
            {
                Player player = state.Find(call.Id("userId"));
                Game game = state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"));
                if (player == null || game == null)
                {
                    return player == null ? Unknown : NoGame;
                }
                while (true)
                {
                    DateTime now = DateTime.UtcNow;
                    game.Update(now);
                    if (game.Hand == null)
                    {
                        return Reply.Error(400, 7, "No hand is being played");
                    }
                    long roundId = call.Id("pokerRoundId");
                    Hand hand = byVersion && game.Previous?.Id == roundId ? game.Previous : game.Hand;
                    if ((byVersion ? hand.Id != roundId || call.Get("version") != game.Version.ToString() : !hand.Ended) || now >= until)
                    {
                        return Reply.Json(RoundInfo(state, game, hand, player, now));
                    }
                    Monitor.Wait(state.Lock, 250);
                }
            }
        }

        private static Reply MakeAction(State state, Call call)
        {
            lock (state.Lock)
            {
                Player player = state.Find(call.Id("userId"));
                Game game = state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"));
                if (player == null || game == null)
                {
                    return player == null ? Unknown : NoGame;
                }
                DateTime now = DateTime.UtcNow;
                game.Update(now);
                Hand hand = game.Hand;
                if (hand == null || hand.Id != call.Id("pokerRoundId") || hand.Ended)
                {
                    return Reply.Error(400, 7, "The round is over");
                }
                if (hand.Acting?.Player != player || !game.Act(hand.Acting, (int)call.Number("actionId"), call.Number("amount"), now))
                {
                    return Reply.Error(400, 6, "Not a move the player can make now");
                }
                return Reply.Json(new JsonObject { ["MakeActionResult"] = RoundInfo(state, game, hand, player, now) });
            }
        }

        private static Reply Leave(State state, Call call)
        {
            lock (state.Lock)
            {
                Player player = state.Find(call.Id("userId"));
                if (player == null)
                {
                    return Unknown;
                }
                state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"))?.Leave(player, DateTime.UtcNow);
                return Reply.Json(new JsonObject());
            }
        }

        /// <summary>RevealPlayerCards: the player shows his cards of a hand that ended without a showdown for him.</summary>
        private static Reply Reveal(State state, Call call)
        {
            lock (state.Lock)
            {
                Game game = state.Games.FirstOrDefault(g => g.Id == call.Id("pokerGameId"));
                long roundId = call.Id("pokerRoundId");
                Hand hand = game?.Hand?.Id == roundId ? game.Hand : game?.Previous?.Id == roundId ? game.Previous : null;
                HandPlayer shown = hand?.Ended == true ? hand.Of(call.Id("userId")) : null;
                if (shown == null)
                {
                    return Reply.Error(400, 7, "The round is not over");
                }
                shown.Shown = true;
                game.Changed();
                return Reply.Json(new JsonObject());
            }
        }

        /// <summary>The round as the viewer sees it.</summary>
        public static JsonObject RoundInfo(State state, Game game, Hand hand, Player viewer, DateTime now)
        {
            Stakes stakes = game.Stakes;
            HandPlayer own = hand.Of(viewer.Id);
            bool turn = hand.Acting?.Player == viewer;
            var players = new JsonArray();
            for (int seat = 0; seat < Game.SeatCount; seat++)
            {
                if (game.Seats[seat] != null)
                {
                    players.Add(PlayerInfo(game, hand, game.Seats[seat], seat, viewer));
                }
            }
            TimeSpan left = turn ? hand.TurnEnds - now : Game.TurnDuration;
            return new JsonObject
            {
                ["Actions"] = hand.Actions.DeepClone(),
                ["BigBlind"] = stakes.BigBlind, ["FastPurchaseMultiplier"] = FastPurchaseMultiplier,
                ["BuyIn"] = stakes.MinBuyIn, ["Db"] = stakes.DefaultBuyIn, ["Mxb"] = stakes.MaxBuyIn, ["Tc"] = viewer.Chips,
                ["Cards"] = JsonArrays.Array(hand.VisibleBoard),
                ["CurrentPlayerTurn"] = hand.Acting?.Player.Id ?? 0,
                ["Ctg"] = JsonArrays.Array(Chat.GroupIds),
                ["GameId"] = game.Id, ["Id"] = hand.Id, ["IsCurrentRound"] = hand == game.Hand && !hand.Ended,
                ["OptionalActions"] = Moves(game, hand, own, turn),
                ["Players"] = players,
                ["Pot"] = hand.Pot - (hand.Ended ? 0 : hand.Players.Sum(p => p.Bet)),
                ["PreferredSeat"] = game.SeatOf(viewer), ["RegistrationClose"] = false, ["RoundStatus"] = hand.Status,
                ["SelectedDelayedAction"] = 0, ["PlayerStatus"] = game.SeatOf(viewer) >= 0 ? 1 : 0,
                ["Td"] = (int)Game.TurnDuration.TotalSeconds, ["TimeLeft"] = (left < TimeSpan.Zero ? TimeSpan.Zero : left).ToString(@"hh\:mm\:ss\.fff"),
                ["Version"] = game.Version.ToString(), ["Xp"] = viewer.LevelData(), ["Lpi"] = 10000, ["Dealer"] = hand.DealerId,
                ["Pgm"] = new JsonArray(), ["Maintenance"] = false, ["timestamp"] = new DateTimeOffset(now).ToUnixTimeMilliseconds(),
                ["GameMode"] = stakes.GameMode, ["Image"] = "", ["Pa"] = hand == game.Hand ? state.PopupsFor(viewer, true) : new JsonArray(),
            };
        }

        private static JsonObject PlayerInfo(Game game, Hand hand, Seat seat, int index, Player viewer)
        {
            HandPlayer inHand = hand.Of(seat.Player.Id);
            bool seen = inHand != null && !inHand.Folded && (seat.Player == viewer || inHand.Shown);
            int[] best = seen && hand.Ended ? inHand.Best : new int[0];
            long score = seen ? (hand.Ended ? inHand.Score : HandRank.Evaluate(inHand.Cards.Concat(hand.VisibleBoard).ToArray()).score) : 0;
            Chat.Line said = Chat.LastOf(game, seat.Player);
            return new JsonObject
            {
                ["PokerPlayerId"] = seat.Player.Id, ["ExternalUserId"] = seat.Player.TelraniaId, ["Seat"] = index,
                ["Stack"] = seat.Stack, ["InitialStack"] = inHand?.InitialStack ?? seat.Stack, ["CurrentBet"] = inHand?.Bet ?? 0,
                ["HasCards"] = inHand != null && !inHand.Folded,
                ["Cards"] = inHand == null || inHand.Folded && !inHand.Shown ? null : JsonArrays.Array(seat.Player == viewer || inHand.Shown ? inHand.Cards : new int[0]),
                ["Status"] = inHand == null ? 0 : inHand.Folded ? 2 : 1, ["Score"] = score, ["TotalWin"] = inHand?.Won ?? 0,
                ["BestCards"] = JsonArrays.Array(best), ["bestCardIndices"] = JsonArrays.Array(best.Select(c => Array.IndexOf(hand.Board, c)).Where(i => i >= 0 && i < hand.Revealed)),
                ["Ct"] = said?.Text, ["LastMessage"] = said?.Time ?? 0,
            };
        }

        /// <summary>
        /// The moves offered: on the player's turn the live ones (1 check, 2 call, 3 raise, 4 fold,
        /// 5 all in); before it the ones he may pick in advance (1 check or fold, 2 check, 3 fold,
        /// 4 call, 5 call any, 6 all in); with the call amount and the raise amounts up to all in. The
        /// table's buttons take them in order, the raise bar's on the last one: fold first, the bet or
        /// raise last.
        /// </summary>
        private static JsonObject Moves(Game game, Hand hand, HandPlayer own, bool turn)
        {
            var moves = new JsonObject { ["Actions"] = new JsonArray(), ["DelayedActions"] = new JsonArray(), ["CurrentCallAmount"] = 0, ["MaximumRaise"] = 0, ["RaiseValues"] = new JsonArray(), ["RaiseOptions"] = new JsonArray() };
            if (own == null || hand.Ended || own.Folded || own.AllIn)
            {
                return moves;
            }
            double stack = game.StackOf(own);
            double toCall = hand.CurrentBet - own.Bet;
            double most = own.Bet + stack;
            double least = Math.Min(most, hand.CurrentBet + hand.MinRaise);
            double big = game.Stakes.BigBlind;
            moves["Actions"] = !turn ? new JsonArray() : toCall == 0 ? JsonArrays.Items(4, 1, 3, 5) : stack > toCall ? JsonArrays.Items(4, 2, 3, 5) : JsonArrays.Items(4, 5);
            moves["DelayedActions"] = turn ? new JsonArray() : toCall == 0 ? JsonArrays.Items(1, 2, 5, 6) : JsonArrays.Items(3, 4, 5, 6);
            moves["CurrentCallAmount"] = Math.Min(toCall, stack);
            moves["MaximumRaise"] = most;
            moves["RaiseValues"] = JsonArrays.Array(Enumerable.Range(0, 20).Select(n => least + n * big).Where(v => v < most).Append(most));
            moves["RaiseOptions"] = JsonArrays.Array(new[] { (least, "MIN"), (Math.Min(most, hand.CurrentBet + hand.Pot), "POT"), (most, "ALL IN") }
                .GroupBy(o => o.Item1).Select(g => (JsonNode)new JsonObject { ["Amount"] = g.Key, ["Label"] = g.First().Item2 }));
            return moves;
        }
    }
}
