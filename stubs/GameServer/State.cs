// Stand-in for the game servers' data: what the stand-in keeps (across runs: Saved.cs). Players (a
// guest found again by its device credential), the lobby's rooms with their tables (the stakes a
// game is played at), the games being played, and the popups queued for the players, read from
// popups.json in the data folder. One lock guards it all; a change wakes the requests that wait
// for one (a round polled for its next version) and is kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading;

namespace Stubs.Servers
{
    public sealed class Player
    {
        public long Id;
        public string TelraniaId;
        public string SessionId;
        public string AuthToken;
        public string Credential;
        public string SecretKey;
        public string Name;
        public string ImageUrl = "";
        public bool IsStandIn;
        public double Chips;
        public int Level = 1;
        public int LevelPoints;
        public int HandsPlayed;
        /// <summary>The hands he folded, by the betting round he folded in (pre-flop, flop, turn, river).</summary>
        public int[] Folds = new int[4];
        public long GameId;
        public double PopupsConsumed;
        public DateTime NextBonusAt;
        public readonly HashSet<long> Friends = new HashSet<long>();
        public readonly List<long> FriendRequests = new List<long>();
        public DateTime NextMegabonusAt;
        public int MegabonusSegment = -1;
        public int StreakDay;
        public DateTime StreakUntil;
        public readonly List<JsonObject> Gifts = new List<JsonObject>();
        public readonly List<JsonObject> Bonuses = new List<JsonObject>();
        public readonly HashSet<string> Claimed = new HashSet<string>();
        public readonly List<JsonObject> Popups = new List<JsonObject>();
        public int[][] SlotRows;
        public int MissionStep;
        /// <summary>The table's ring mission: its number, its points and when its hour is up.</summary>
        public int RingMission;
        public int RingMissionPoints;
        public DateTime RingMissionEnd;
        public double LeaguePoints;
        public int League = 1;
        public int Trophies;
        /// <summary>The medals of his first, second and third places at a week's end.</summary>
        public int[] Medals = new int[3];
        public readonly Dictionary<int, int> RingPoints = new Dictionary<int, int>();
        public readonly Dictionary<int, bool> Notifications = new Dictionary<int, bool> { [1] = true, [2] = true, [3] = true };

        /// <summary>Points a level takes: 100 a level.</summary>
        public int LevelLimit => Level * 100;

        /// <summary>The hourly bonus: more for a higher level.</summary>
        public double HourlyBonus => 500 + Level * 100;

        /// <summary>The level as PlayerExperienceDTO reads it.</summary>
        public JsonObject LevelData() => new JsonObject
        {
            ["Lr"] = Level, ["Ln"] = "Level " + Level, ["Ll"] = LevelLimit, ["Ep"] = LevelPoints, ["Nlr"] = Level + 1,
        };

        /// <summary>Adds level points; a full level moves to the next one.</summary>
        public void AddPoints(int points)
        {
            LevelPoints += points;
            while (LevelPoints >= LevelLimit)
            {
                LevelPoints -= LevelLimit;
                Level++;
            }
        }
    }

    /// <summary>A lobby table: the stakes and buy-ins a game is played at, in a room.</summary>
    public sealed class Stakes
    {
        public long Id;
        public string Name;
        public double SmallBlind;
        public double BigBlind;
        public double MinBuyIn;
        public double MaxBuyIn;
        public int LevelRequirement;
        public string GameMode = "ph";

        public double DefaultBuyIn => MinBuyIn * 2;
    }

    public sealed class Room
    {
        public long Id;
        public string Name;
        public int MinimumLeague;
        public readonly List<Stakes> Tables = new List<Stakes>();
    }

    public sealed partial class State
    {
        private readonly GameServer _server;
        private long _nextId = 1000;
        private readonly Random _random = new Random();

        public State(GameServer server)
        {
            _server = server;
            AddRoom("Beginners", 0, (25, 50), (50, 100), (100, 200));
            AddRoom("Pros", 0, (500, 1000), (1000, 2000), (2500, 5000));
            AddRoom("High Rollers", 3, (10000, 20000), (50000, 100000));
        }

        public readonly object Lock = new object();
        public readonly List<Player> Players = new List<Player>();
        public readonly List<Room> Rooms = new List<Room>();
        public readonly List<Game> Games = new List<Game>();
        public readonly Dictionary<string, (long from, long to)> FriendTokens = new Dictionary<string, (long, long)>();

        /// <summary>Told of each hand that ends, under the lock (leagues and rings count the points it adds).</summary>
        public Action<Game, Hand> HandEnded;

        /// <summary>When the leagues' week ends: each player then gets the prize of his place.</summary>
        public DateTime LeagueWeekEnd;

        /// <summary>Chips a new player starts with.</summary>
        public double StartingChips = 20000;

        public long NextId() => Interlocked.Increment(ref _nextId);

        /// <summary>When the stand-in started, in Unix milliseconds.</summary>
        public readonly long StartedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public int Random(int max)
        {
            lock (_random)
            {
                return _random.Next(max);
            }
        }

        public static string Token() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

        private void AddRoom(string name, int minimumLeague, params (double small, double big)[] blinds)
        {
            var room = new Room { Id = Rooms.Count + 1, Name = name, MinimumLeague = minimumLeague };
            foreach (var (small, big) in blinds)
            {
                room.Tables.Add(new Stakes
                {
                    Id = room.Id * 100 + room.Tables.Count + 1, Name = small + "/" + big, SmallBlind = small, BigBlind = big,
                    MinBuyIn = big * 20, MaxBuyIn = big * 100, LevelRequirement = minimumLeague * 5,
                });
            }
            Rooms.Add(room);
        }

        public IEnumerable<Stakes> AllStakes => Rooms.SelectMany(r => r.Tables);

        public Player Find(long id) => Players.FirstOrDefault(p => p.Id == id);

        public Player FindByTelrania(string telraniaId) => Players.FirstOrDefault(p => p.TelraniaId == telraniaId);

        /// <summary>The player a Telrania call names by its user and session ids, or null when the session is not the player's.</summary>
        public Player BySession(Call call)
        {
            Player player = FindByTelrania(call.Get("userId"));
            return player != null && player.SessionId == call.Get("sessionId") ? player : null;
        }

        /// <summary>
        /// A call of a Telrania-style service for the player its user and session ids name: the
        /// answer, or the service's refusal with the status code (-1104 for a session that is not
        /// the player's, -1 for a call the state refuses, when the answer is null).
        /// </summary>
        public Reply ForSession(Call call, Func<Player, JsonNode> answer, Func<int, string, JsonNode> refusal)
        {
            lock (Lock)
            {
                Player player = BySession(call);
                JsonNode node = player == null ? refusal(-1104, "Session is not valid") : answer(player) ?? refusal(-1, "Not accepted");
                return Reply.Json(node);
            }
        }

        /// <summary>A new player; a guest is found again by its credential.</summary>
        public Player AddPlayer(string credential, string name, bool standIn)
        {
            var player = new Player
            {
                Id = NextId(), Credential = credential, SecretKey = Token(),
                IsStandIn = standIn, Chips = StartingChips,
            };
            // The external (Telrania) id is a number too: the profile asks for a player by it as one.
            player.TelraniaId = (1000000000 + player.Id).ToString();
            player.Name = name ?? "Guest " + player.Id;
            // The bonuses of the data folder's bonuses.json (bonusTypeId, amount, additionalData) wait for each new player; none without it.
            foreach (JsonObject bonus in ((standIn ? null : _server.ReadDataFile("bonuses.json")) as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                var given = (JsonObject)bonus.DeepClone();
                given["id"] = NextId();
                player.Bonuses.Add(given);
            }
            Players.Add(player);
            return player;
        }

        /// <summary>Tells the requests waiting for a change that one came.</summary>
        public void Changed()
        {
            Monitor.PulseAll(Lock);
            Save();
        }

        /// <summary>Applied to each popup handed out (the table view's in-game promotion shows the player's progress).</summary>
        public Action<Player, JsonObject> PopupShown;

        /// <summary>The popups queued for the player: those of popups.json (an array, each entry for everyone or for "UserId") and those the state queued for him.</summary>
        public IEnumerable<JsonObject> Queued(Player player)
        {
            IEnumerable<JsonObject> queued = (_server.ReadDataFile("popups.json") as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                .Where(p => p["UserId"] == null || (long)p["UserId"] == player.Id);
            foreach (JsonObject popup in queued.Concat(player.Popups))
            {
                var copy = (JsonObject)popup.DeepClone();
                Servers.Popups.Stamp(this, copy);
                yield return copy;
            }
        }

        /// <summary>The queued popups the lobby (or, atTable, the round info) hands out now (Popups.Hands).</summary>
        public JsonArray PopupsFor(Player player, bool atTable)
        {
            var popups = new JsonArray();
            foreach (JsonObject popup in Queued(player).Where(p => Servers.Popups.Hands(player, p, atTable)).ToList())
            {
                PopupShown?.Invoke(player, popup);
                popups.Add(popup);
            }
            return popups;
        }
    }
}
