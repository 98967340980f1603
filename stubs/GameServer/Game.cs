// Stand-in for the game server's poker games: one game a table of five seats, its hands dealt from
// a shuffled deck, the blinds, the betting rounds (pre-flop 0, flop 1, turn 2, river 3, over 4),
// the board, a showdown by a plain hand ranking, and the chips moved to the winners. The stand-in
// opponents seated beside a player take their turn after a short wait: they check when they can,
// and facing a bet they fold at random (one time in FoldOdds) and call otherwise. A player who lets
// the turn run out checks, or folds when a bet is to be called. Times are read when a request comes, so
// a game moves on while someone asks for it (no timers).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    public sealed class Seat
    {
        public Player Player;
        public double Stack;
        public double Rebuy;
    }

    public sealed class HandPlayer
    {
        public Player Player;
        public int Seat;
        public int[] Cards;
        public double InitialStack;
        public double Bet;
        public double Total;
        public bool Folded;
        public int? FoldedIn;
        public bool AllIn;
        public bool Acted;
        public bool Shown;
        public double Won;
        public long Score;
        public int[] Best = new int[0];
    }

    public sealed class Hand
    {
        public long Id;
        public int Status;
        public int[] Board;
        public int Revealed;
        public long DealerId;
        public readonly List<HandPlayer> Players = new List<HandPlayer>();
        public readonly JsonArray Actions = new JsonArray();
        public int Turn = -1;
        public double CurrentBet;
        public double MinRaise;
        public DateTime TurnEnds;
        public bool Ended;

        public HandPlayer Of(long playerId) => Players.FirstOrDefault(p => p.Player.Id == playerId);

        public HandPlayer Acting => Turn < 0 || Ended ? null : Players[Turn];

        public double Pot => Players.Sum(p => p.Total);

        public int[] VisibleBoard => Board.Take(Revealed).ToArray();
    }

    public sealed class Game
    {
        public const int SeatCount = 5;
        public static readonly TimeSpan TurnDuration = TimeSpan.FromSeconds(15);
        public static readonly TimeSpan NextHandDelay = TimeSpan.FromSeconds(5);
        private const int StandInWaitMs = 1000;
        private const int FoldOdds = 4;
        private static readonly string[] StandInNames = { "Ada", "Bruno", "Carmen", "Dmitri", "Elena", "Farid", "Greta", "Hiro", "Ines", "Jonas" };

        private readonly State _state;
        private int _dealer = -1;

        public Game(State state, long id, Stakes stakes)
        {
            _state = state;
            Id = id;
            Stakes = stakes;
        }

        public long Id { get; }

        public Stakes Stakes { get; }

        public readonly Seat[] Seats = new Seat[SeatCount];
        public Hand Hand;
        public Hand Previous;
        public int Version = 1;
        internal readonly List<Chat.Line> ChatLines = new List<Chat.Line>();
        public DateTime NextHandAt;

        public int SeatOf(Player player) => Array.FindIndex(Seats, s => s?.Player == player);

        public bool HasFreeSeat => Seats.Any(s => s == null);

        /// <summary>Seats a player with his buy-in (taken from his chips), beside stand-in opponents, and deals when no hand runs.</summary>
        public void Sit(Player player, double buyIn, DateTime now)
        {
            int free = Array.FindIndex(Seats, s => s == null);
            player.Chips -= buyIn;
            player.GameId = Id;
            Seats[free] = new Seat { Player = player, Stack = buyIn };
            while (Seats.Count(s => s != null) < SeatCount - 1)
            {
                SeatStandIn();
            }
            Changed();
            Update(now);
        }

        private void SeatStandIn()
        {
            Player standIn = _state.Players.FirstOrDefault(p => p.IsStandIn && p.GameId == 0)
                ?? _state.AddPlayer(null, StandInNames[_state.Players.Count(p => p.IsStandIn) % StandInNames.Length], true);
            standIn.GameId = Id;
            Seats[Array.FindIndex(Seats, s => s == null)] = new Seat { Player = standIn, Stack = Stakes.DefaultBuyIn };
        }

        /// <summary>A player leaves: out of a hand he is still in, his stack back to his chips.</summary>
        public void Leave(Player player, DateTime now)
        {
            int seat = SeatOf(player);
            if (seat < 0)
            {
                return;
            }
            HandPlayer inHand = Hand?.Ended == false ? Hand.Of(player.Id) : null;
            if (inHand != null && !inHand.Folded)
            {
                bool turn = Hand.Acting == inHand;
                inHand.Folded = true;
                Record(inHand, 8);
                if (turn || Hand.Players.Count(p => !p.Folded) < 2)
                {
                    MoveOn(now);
                }
            }
            player.Chips += Seats[seat].Stack + Seats[seat].Rebuy;
            player.GameId = 0;
            Seats[seat] = null;
            Changed();
        }

        /// <summary>Chips added to a seated player's stack; while he plays a hand they come with the next one.</summary>
        public void Rebuy(Player player, double buyIn)
        {
            Seat seat = Seats[SeatOf(player)];
            player.Chips -= buyIn;
            if (Hand?.Ended == false && Hand.Of(player.Id) != null)
            {
                seat.Rebuy += buyIn;
            }
            else
            {
                seat.Stack += buyIn;
            }
            Changed();
        }

        public void Changed()
        {
            Version++;
            _state.Changed();
        }

        /// <summary>What the time brings: a stand-in opponent's move once his wait is over, a turn run out played for the player, and a new hand dealt once the last one has been shown.</summary>
        public void Update(DateTime now)
        {
            if (Hand?.Ended == false && Hand.Acting != null && now > Hand.TurnEnds)
            {
                HandPlayer acting = Hand.Acting;
                Act(acting, !acting.Player.IsStandIn ? 0 : Hand.CurrentBet <= acting.Bet ? 1 : _state.Random(FoldOdds) == 0 ? 4 : 2, 0, now);
            }
            if ((Hand == null || Hand.Ended) && now >= NextHandAt)
            {
                Deal(now);
            }
        }

        private void Deal(DateTime now)
        {
            foreach (Seat seat in Seats.Where(s => s != null))
            {
                seat.Stack += seat.Rebuy;
                seat.Rebuy = 0;
                if (seat.Player.IsStandIn && seat.Stack < Stakes.BigBlind)
                {
                    seat.Stack = Stakes.DefaultBuyIn;
                }
            }
            List<int> playing = Enumerable.Range(0, SeatCount).Where(i => Seats[i] != null && Seats[i].Stack > 0).ToList();
            if (playing.Count < 2 || !playing.Any(i => !Seats[i].Player.IsStandIn))
            {
                return;
            }
            int[] deck = Enumerable.Range(0, 52).ToArray();
            RandomNumberGenerator.Shuffle(deck.AsSpan());
            _dealer = playing.FirstOrDefault(i => i > _dealer, playing[0]);
            int dealerAt = playing.IndexOf(_dealer);
            var hand = new Hand { Id = _state.NextId(), DealerId = Seats[_dealer].Player.Id, MinRaise = Stakes.BigBlind, Board = deck.Skip(playing.Count * 2).Take(5).ToArray() };
            for (int n = 0; n < playing.Count; n++)
            {
                int seat = playing[(dealerAt + 1 + n) % playing.Count];
                hand.Players.Add(new HandPlayer
                {
                    Player = Seats[seat].Player, Seat = seat, Cards = new[] { deck[n * 2], deck[n * 2 + 1] }, InitialStack = Seats[seat].Stack,
                });
            }
            if (hand.Players.Count == 2)
            {
                // Heads-up the dealer posts the small blind.
                hand.Players.Reverse();
            }
            Previous = Hand;
            Hand = hand;
            Put(hand.Players[0], Stakes.SmallBlind);
            Record(hand.Players[0], 6);
            Put(hand.Players[1], Stakes.BigBlind);
            Record(hand.Players[1], 7);
            hand.CurrentBet = Stakes.BigBlind;
            hand.Turn = 1;
            MoveOn(now);
        }

        private void Put(HandPlayer player, double amount)
        {
            Seat seat = Seats[player.Seat];
            amount = Math.Min(amount, seat.Stack);
            seat.Stack -= amount;
            player.Bet += amount;
            player.Total += amount;
            player.AllIn = seat.Stack == 0;
        }

        private void Record(HandPlayer player, int action)
        {
            Hand.Actions.Add(new JsonObject
            {
                ["Action"] = action, ["Amount"] = player.Bet, ["PokerPlayerId"] = player.Player.Id, ["RoundStatus"] = Hand.Status, ["PlayerName"] = player.Player.Name,
            });
        }

        public double StackOf(HandPlayer player) => Seats[player.Seat]?.Stack ?? 0;

        /// <summary>
        /// A move of the player whose turn it is (live action ids: 1 check, 2 call, 3 raise to the
        /// amount, 4 fold, 5 all in; 0 is no move, played as a check or a fold). False when the move
        /// can't be made now.
        /// </summary>
        public bool Act(HandPlayer player, int action, double amount, DateTime now)
        {
            Hand hand = Hand;
            double toCall = hand.CurrentBet - player.Bet;
            double most = player.Bet + StackOf(player);
            if (action == 0)
            {
                action = toCall > 0 ? 4 : 1;
            }
            if (action == 5 || (action == 3 && amount >= most))
            {
                action = most > hand.CurrentBet ? 3 : 2;
                amount = most;
            }
            switch (action)
            {
                case 1 when toCall > 0:
                    return false;
                case 2:
                    Put(player, toCall);
                    break;
                case 3:
                    if (amount < hand.CurrentBet + hand.MinRaise && amount < most)
                    {
                        return false;
                    }
                    Put(player, amount - player.Bet);
                    hand.MinRaise = Math.Max(hand.MinRaise, player.Bet - hand.CurrentBet);
                    hand.CurrentBet = player.Bet;
                    hand.Players.ForEach(p => p.Acted = false);
                    break;
                case 4:
                    player.Folded = true;
                    player.FoldedIn = hand.Status;
                    break;
                case 1:
                    break;
                default:
                    return false;
            }
            player.Acted = true;
            Record(player, player.AllIn && action != 4 ? 5 : action);
            MoveOn(now);
            return true;
        }

        /// <summary>After a move: the next player's turn (a stand-in opponent's ends after his short wait, see Update), the next betting round, or the end of the hand.</summary>
        private void MoveOn(DateTime now)
        {
            Hand hand = Hand;
            while (true)
            {
                List<HandPlayer> inHand = hand.Players.Where(p => !p.Folded).ToList();
                if (inHand.Count == 1)
                {
                    Finish(now, false);
                    return;
                }
                int next = NextToAct(hand);
                if (next >= 0)
                {
                    hand.Turn = next;
                    hand.TurnEnds = now + (hand.Players[next].Player.IsStandIn ? TimeSpan.FromMilliseconds(StandInWaitMs / 2 + _state.Random(StandInWaitMs)) : TurnDuration);
                    Changed();
                    return;
                }
                if (hand.Status == 3 || inHand.Count(p => !p.AllIn) < 2)
                {
                    hand.Revealed = 5;
                    Finish(now, true);
                    return;
                }
                hand.Status++;
                hand.Revealed = hand.Status + 2;
                hand.CurrentBet = 0;
                hand.MinRaise = Stakes.BigBlind;
                foreach (HandPlayer p in hand.Players)
                {
                    p.Bet = 0;
                    p.Acted = false;
                }
                hand.Turn = -1;
            }
        }

        /// <summary>The next player (after the one whose turn it was) who still has to act in this betting round, or -1.</summary>
        private static int NextToAct(Hand hand)
        {
            int count = hand.Players.Count;
            for (int step = 1; step <= count; step++)
            {
                int i = ((hand.Turn < 0 ? -1 : hand.Turn) + step + count) % count;
                HandPlayer p = hand.Players[i];
                if (!p.Folded && !p.AllIn && (!p.Acted || p.Bet < hand.CurrentBet))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Ends the hand: at a showdown each pot (side pots by what was put in) goes to the best hand among those who put in as much; otherwise to the one left.</summary>
        private void Finish(DateTime now, bool showdown)
        {
            Hand hand = Hand;
            List<HandPlayer> inHand = hand.Players.Where(p => !p.Folded).ToList();
            foreach (HandPlayer p in inHand)
            {
                (p.Score, p.Best) = HandRank.Evaluate(p.Cards.Concat(hand.VisibleBoard).ToArray());
                p.Shown = showdown;
            }
            double reached = 0;
            foreach (double level in inHand.Select(p => p.Total).Distinct().OrderBy(t => t))
            {
                double pot = hand.Players.Sum(p => Math.Min(p.Total, level) - Math.Min(p.Total, reached));
                List<HandPlayer> eligible = inHand.Where(p => p.Total >= level).ToList();
                long best = eligible.Max(p => p.Score);
                List<HandPlayer> winners = eligible.Where(p => p.Score == best).ToList();
                foreach (HandPlayer winner in winners)
                {
                    winner.Won += Math.Floor(pot / winners.Count) + (winner == winners[0] ? pot % winners.Count : 0);
                }
                reached = level;
            }
            foreach (HandPlayer p in hand.Players)
            {
                if (Seats[p.Seat]?.Player == p.Player)
                {
                    Seats[p.Seat].Stack += p.Won;
                }
                else
                {
                    p.Player.Chips += p.Won;
                }
                p.Player.HandsPlayed++;
                if (p.FoldedIn is int round)
                {
                    // A fold counts with its hand, in the betting round it was made in.
                    p.Player.Folds[round]++;
                }
                p.Player.AddPoints(p.Won > p.Total ? 25 : 10);
            }
            hand.Status = 4;
            hand.Ended = true;
            hand.Turn = -1;
            NextHandAt = now + NextHandDelay;
            _state.HandEnded?.Invoke(this, hand);
            Changed();
        }
    }

    /// <summary>
    /// A plain hand ranking. The score is the hand's rank (1 high card ... 10 royal flush) less one,
    /// times 13^5, plus its five deciding card ranks in base 13, as the game reads a score back into
    /// a hand name. Card ids run four a rank: rank = id / 4 + 2, suit = id % 4.
    /// </summary>
    public static class HandRank
    {
        private const long Band = 371293;

        /// <summary>The best score of the cards (five of them when there are more) and the cards that make it.</summary>
        public static (long score, int[] best) Evaluate(int[] cards)
        {
            if (cards.Length <= 5)
            {
                return (Score(cards), cards);
            }
            (long score, int[] best) top = (-1, null);
            foreach (int[] five in Fives(cards, 0, new List<int>()))
            {
                long score = Score(five);
                if (score > top.score)
                {
                    top = (score, five);
                }
            }
            return top;
        }

        private static IEnumerable<int[]> Fives(int[] cards, int from, List<int> taken)
        {
            if (taken.Count == 5)
            {
                yield return taken.ToArray();
                yield break;
            }
            for (int i = from; i <= cards.Length - (5 - taken.Count); i++)
            {
                taken.Add(cards[i]);
                foreach (int[] five in Fives(cards, i + 1, taken))
                {
                    yield return five;
                }
                taken.RemoveAt(taken.Count - 1);
            }
        }

        private static long Score(int[] cards)
        {
            List<int> ranks = cards.Select(c => c / 4 + 2).ToList();
            // Ranks by how many of each, then by rank: the order the hand is compared in.
            List<IGrouping<int, int>> groups = ranks.GroupBy(r => r).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
            List<int> order = groups.SelectMany(g => g).ToList();
            bool flush = cards.Length == 5 && cards.Select(c => c % 4).Distinct().Count() == 1;
            bool wheel = ranks.OrderBy(r => r).SequenceEqual(new[] { 2, 3, 4, 5, 14 });
            bool straight = cards.Length == 5 && groups.Count == 5 && (ranks.Max() - ranks.Min() == 4 || wheel);
            if (straight)
            {
                order = new List<int> { wheel ? 5 : ranks.Max() };
            }
            int[] counts = groups.Select(g => g.Count()).ToArray();
            int kind = straight && flush ? (order[0] == 14 ? 10 : 9)
                : counts[0] == 4 ? 8
                : counts[0] == 3 && counts.Length > 1 && counts[1] == 2 ? 7
                : flush ? 6
                : straight ? 5
                : counts[0] == 3 ? 4
                : counts[0] == 2 && counts.Length > 1 && counts[1] == 2 ? 3
                : counts[0] == 2 ? 2
                : 1;
            long score = (kind - 1) * Band;
            long unit = Band / 13;
            foreach (int rank in order.Take(5))
            {
                score += (rank - 2) * unit;
                unit /= 13;
            }
            return score;
        }
    }
}
