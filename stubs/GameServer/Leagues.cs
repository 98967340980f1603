// Stand-in for the leagues and rings services and the segmentation service. The league service
// answers the player's league lobby (his league, the next one to jump to, the week's subdivision
// with its prize pool, and the score table of its competitors by the points their won hands gave),
// the leagues list (with the playoffs league above them), the playoffs to come, the hall of fame
// and the playoff trophies. When the week ends each player gets the prize of his place as a
// league-end user bonus, which he claims on the user bonuses service (the first three of a league a
// medal of their place too), and moves to the league of his
// zone in a table of more than six (the best three of the last league to the playoffs, whose winner gets a trophy); the points start
// again from none. The week ends on Monday 00:00 UTC, or at the LeagueWeekEnd (a UTC time) that
// config.json in the data folder names. The rings service answers the rings' progress (one
// ring progressing at a time, each with its target and its chips prize) for the player or another
// one, and the table's mission: each hand a player ends adds mission points (more for a won hand);
// a hundred within the mission's hour give the ring a quarter of its points, and a new mission
// starts. The player is told by a "ring.event" STOMP message (MissionProgress, or MissionCompleted
// with RingProgress, and RingAchieved with RingUnlocked when a ring is filled, its prize then on his
// balance). The segmentation service has every feature asked for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Leagues
    {
        public static readonly int[] RingIds = { 1, 2, 3, 4, 5 };
        private static readonly string[] LeagueNames = { "Bronze", "Silver", "Gold", "Platinum", "Diamond" };

        public static string[] Names => LeagueNames;
        private const int PointsToJump = 1000;

        /// <summary>The playoffs league, above the others; the best players meet there after a week.</summary>
        private static int PlayoffLeague => LeagueNames.Length + 1;

        private static string Name(int league) => league == PlayoffLeague ? "Playoffs" : LeagueNames[league - 1];

        public static void Register(GameServer server)
        {
            State state = server.State;
            Func<int, string, JsonNode> service = (code, message) => new JsonObject { ["service"] = new JsonObject { ["statusCode"] = code, ["errorDescription"] = message } };
            // config.json's LeagueWeekEnd holds while it is to come or when state.json keeps no week's end;
            // once it has passed, the end state.json keeps holds, so that week ends once.
            DateTime? set = server.Setting("LeagueWeekEnd") is JsonNode end
                ? DateTime.Parse(end.ToString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal) : null;
            state.LeagueWeekEnd = set > DateTime.UtcNow || state.LeagueWeekEnd == default ? set ?? WeekEnd(DateTime.UtcNow) : state.LeagueWeekEnd;
            server.Route("league", "users/*", call => state.ForSession(call, player =>
            {
                EndWeekIfDue(state);
                return call.Path.EndsWith("/lobby") ? Ok(LeagueLobby(state, player)) : null;
            }, service));
            server.Route("league", "leagues", call => state.ForSession(call, player => Ok(new JsonObject
            {
                ["leagues"] = JsonArrays.Array(LeagueNames.Append("Playoffs").Select((name, i) => (JsonNode)new JsonObject
                {
                    ["info"] = new JsonObject
                    {
                        ["leagueId"] = i + 1, ["leagueName"] = name, ["leagueGroupDivision"] = name, ["state"] = "ACTIVE",
                        ["totalPlayersInLeague"] = state.Players.Count(p => p.League == i + 1), ["isPlayoff"] = i + 1 == PlayoffLeague,
                    },
                    ["leagueGroup"] = Group(i + 1),
                    ["settings"] = new JsonObject
                    {
                        ["leagueSettings"] = new JsonObject
                        {
                            ["displayName"] = name, ["leagueRank"] = i + 1, ["leaguePromotionText"] = "Top 3 move up", ["leagueStayText"] = "Stay",
                            ["leagueRelegationText"] = "Bottom 3 move down", ["promoteToLeagueId"] = Math.Min(i + 2, LeagueNames.Length), ["relegateToLeagueId"] = Math.Max(i, 1),
                        },
                        ["subdivisionSettings"] = new JsonObject
                        {
                            ["leagueId"] = i + 1, ["leagueEndDateStrategy"] = "FIXED_END_DATE", ["initialPrizePool"] = Prize(i + 1, 1) * 3, ["minimumPlayersToDisplay"] = 1,
                            ["promotionPercentage"] = 30, ["relegationPercentage"] = 30, ["subdivisionSize"] = 10, ["splitEnabled"] = false, ["subdivisionCategory"] = "REGULAR",
                        },
                    },
                })),
                ["totalPlayers"] = state.Players.Count,
            }), service));
            server.Route("league", "playoff", call => state.ForSession(call, player => Ok(JsonArrays.Items(Playoff(state.LeagueWeekEnd))), service));
            server.Route("league", "playoff/hallOfFame", call => state.ForSession(call, player => Ok(JsonArrays.Array(state.Players.Where(p => p.Trophies > 0).OrderByDescending(p => p.Trophies).ThenBy(p => p.Id)
                .Select(p => (JsonNode)new JsonObject { ["userName"] = p.Name, ["userImageUrl"] = p.ImageUrl, ["trophies"] = p.Trophies }))), service));
            server.Route("league", "playoff/trophies/*", call => state.ForSession(call, player => Ok(new JsonObject { ["userId"] = call.Last, ["trophies"] = state.FindByTelrania(call.Last)?.Trophies ?? 0 }), service));

            server.Route("rings", "progress", call => state.ForSession(call, player => Ok(Rings(player)), service));
            server.Route("rings", "profile/*", call => state.ForSession(call, player => state.FindByTelrania(call.Last) is Player other ? Ok(Rings(other)) : null, service));

            server.Route("segmentation", "getAvailableFeatures", call => state.ForSession(call, player => new JsonObject
            {
                ["resultCode"] = 0,
                ["result"] = JsonArrays.Array((call.Get("wanted_features") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries)
                    .Select(id => (JsonNode)new JsonObject { ["featureId"] = int.Parse(id), ["developerMode"] = false })),
            }, (code, message) => new JsonObject { ["resultCode"] = code }));

            state.HandEnded += (game, hand) => HandPoints(server, game, hand);
        }

        private static JsonObject Ok(JsonNode result) => new JsonObject { ["service"] = new JsonObject { ["statusCode"] = 0 }, ["result"] = result };

        /// <summary>The player's league among the regular ones (the playoffs' players are of the last).</summary>
        public static string LeagueName(Player player) => LeagueNames[Math.Min(player.League, LeagueNames.Length) - 1];

        private static double Prize(int league, int position) => Math.Floor(50000.0 * league / position);

        private static JsonObject Group(int league) => new JsonObject
        {
            ["id"] = league, ["name"] = Name(league), ["leagueStoreMultiplier"] = 1, ["levelUpRewardMultiplier"] = 1, ["giftMultiplier"] = 1,
            ["giftsLimit"] = 50, ["specialBonusMultiplier"] = 1,
        };

        /// <summary>The Monday after the time, at midnight.</summary>
        private static DateTime WeekEnd(DateTime time) => time.Date.AddDays(7 - ((int)time.DayOfWeek + 6) % 7);

        /// <summary>The players of the league, best first.</summary>
        private static List<Player> Table(State state, int league) => state.Players.Where(p => p.League == league).OrderByDescending(p => p.LeaguePoints).ThenBy(p => p.Id).ToList();

        /// <summary>
        /// Once the week's end has come, each player of a league gets the prize of his place as a
        /// league-end bonus and moves to the league of his zone in a table of more than six: the first three
        /// up (those of the last league to the playoffs), the last three down; the playoffs' players go back to
        /// the last league, their winner with a trophy more. The points start again from none and the next
        /// week runs to the next Monday.
        /// </summary>
        public static void EndWeekIfDue(State state)
        {
            if (DateTime.UtcNow < state.LeagueWeekEnd)
            {
                return;
            }
            state.LeagueWeekEnd = WeekEnd(DateTime.UtcNow);
            var tables = Enumerable.Range(1, PlayoffLeague).ToDictionary(league => league, league => Table(state, league));
            foreach ((int league, List<Player> table) in tables)
            {
                foreach (Player player in table)
                {
                    int position = table.IndexOf(player) + 1;
                    player.League = league == PlayoffLeague ? LeagueNames.Length : table.Count <= 6 ? league : position <= 3 ? league + 1 : position > table.Count - 3 ? Math.Max(league - 1, 1) : league;
                    player.Trophies += league == PlayoffLeague && position == 1 ? 1 : 0;
                    if (league != PlayoffLeague && position <= 3)
                    {
                        player.Medals[position - 1]++;
                    }
                    player.LeaguePoints = 0;
                    if (player.IsStandIn)
                    {
                        continue;
                    }
                    player.Bonuses.Add(new JsonObject
                    {
                        ["id"] = state.NextId(), ["bonusTypeId"] = 97, ["amount"] = Prize(league, position),
                        ["additionalData"] = new JsonObject
                        {
                            ["leagueIdBefore"] = league, ["leagueIdAfter"] = player.League, ["position"] = position, ["prizeAmount"] = Prize(league, position), ["subdivisionId"] = league,
                        },
                    });
                }
            }
        }

        /// <summary>The playoffs to come: from the week's end for three days, the prize pools of their stages growing to the final.</summary>
        private static JsonObject Playoff(DateTime start) => new JsonObject
        {
            ["startDate"] = LobbyServices.Ms(start), ["endDate"] = LobbyServices.Ms(start.AddDays(3)), ["activated"] = true,
            ["quarterFinalInitialPrizePool"] = Prize(PlayoffLeague, 1), ["semiFinalInitialPrizePool"] = Prize(PlayoffLeague, 1) * 2, ["finalInitialPrizePool"] = Prize(PlayoffLeague, 1) * 3,
            ["quarterFinalPromotionPercentage"] = 50, ["semiFinalPromotionPercentage"] = 50,
            ["playoffPeriodText"] = start.ToString("MMM d", System.Globalization.CultureInfo.InvariantCulture) + " - " + start.AddDays(3).ToString("MMM d", System.Globalization.CultureInfo.InvariantCulture),
            ["playoffEntranceData"] = "Top 3 of " + LeagueNames[LeagueNames.Length - 1], ["playoffGuaranteedPrizePool"] = (Prize(PlayoffLeague, 1) * 3).ToString("N0", System.Globalization.CultureInfo.InvariantCulture),
        };

        /// <summary>The week's subdivision: the players of the player's league, best first, in zones (the first three move up, the last three down).</summary>
        private static JsonObject LeagueLobby(State state, Player player)
        {
            int league = player.League;
            List<Player> competitors = Table(state, league).Take(10).ToList();
            if (!competitors.Contains(player))
            {
                competitors[competitors.Count - 1] = player;
            }
            DateTime weekEnd = state.LeagueWeekEnd;
            double jumpAt = PointsToJump;
            return new JsonObject
            {
                ["userId"] = player.TelraniaId,
                ["league"] = new JsonObject
                {
                    ["leagueId"] = league, ["displayName"] = Name(league), ["leagueGroupId"] = league, ["leagueGroupName"] = Name(league),
                    ["leaguePromotionText"] = "Top 3 move up", ["leagueStayText"] = "Stay", ["leagueRelegationText"] = "Bottom 3 move down", ["imageUrl"] = "",
                    ["leagueRank"] = league, ["specialBonusMultiplier"] = 1, ["leagueStoreMultiplier"] = 1, ["giftMultiplier"] = 1, ["giftsLimit"] = 50, ["isPlayoff"] = league == PlayoffLeague,
                },
                ["leagueJump"] = league >= LeagueNames.Length ? null : new JsonObject
                {
                    ["targetPoints"] = jumpAt, ["revealFromPoints"] = jumpAt / 2, ["nextLeagueId"] = league + 1, ["nextLeagueName"] = LeagueNames[league],
                },
                ["subdivision"] = new JsonObject
                {
                    ["id"] = league, ["subdivisionState"] = "ACTIVE", ["category"] = "REGULAR", ["endTime"] = LobbyServices.Ms(weekEnd),
                    ["prizePool"] = new JsonObject { ["coins"] = Enumerable.Range(1, competitors.Count).Sum(n => Prize(league, n)), ["crowns"] = 0 },
                },
                ["scoreTable"] = JsonArrays.Array(competitors.Select((p, i) => (JsonNode)new JsonObject
                {
                    ["userId"] = p.TelraniaId, ["name"] = p.Name, ["imageUrl"] = p.ImageUrl, ["position"] = i + 1,
                    ["inSubdivisionStatus"] = i < 3 ? "PROMOTION_ZONE" : i >= competitors.Count - 3 && competitors.Count > 6 ? "RELEGATION_ZONE" : "SAFE_ZONE",
                    ["winningPoints"] = p.LeaguePoints, ["coinsPrize"] = Prize(league, i + 1), ["ringPointsPrize"] = 0, ["trend"] = 0, ["trendTimestamp"] = 0,
                })),
            };
        }

        private static int Target(int ring) => ring * ring * 100;

        /// <summary>The rings the player has filled.</summary>
        public static IEnumerable<int> Achieved(Player player) => RingIds.Where(r => player.RingPoints.GetValueOrDefault(r) >= Target(r));

        private static int ChipsPrize(int ring) => ring * 10000;

        /// <summary>The ring points fill the rings in turn: the first not full is progressing, the later ones are locked.</summary>
        private static int Progressing(Player player) => RingIds.FirstOrDefault(r => player.RingPoints.GetValueOrDefault(r) < Target(r), 0);

        private static JsonObject Rings(Player player)
        {
            int progressing = Progressing(player);
            return new JsonObject
            {
                ["rings"] = JsonArrays.Array(RingIds.Select(r => (JsonNode)new JsonObject
                {
                    ["id"] = r, ["state"] = r == progressing ? "PROGRESSING" : Achieved(player).Contains(r) ? "ACHIEVED" : "LOCKED",
                    ["currentPoints"] = player.RingPoints.GetValueOrDefault(r), ["targetPoints"] = Target(r), ["chipsPrize"] = ChipsPrize(r),
                })),
                ["mission"] = Mission(player, progressing),
                ["promotions"] = new JsonArray(),
            };
        }

        private const int MissionTarget = 100;

        /// <summary>A mission's prize: a quarter of the ring's points.</summary>
        private static int MissionPrize(int ring) => Target(ring) / 4;

        /// <summary>A new mission when the player has none going (his last one done or its hour up).</summary>
        private static void Renew(Player player)
        {
            if (player.RingMissionEnd > DateTime.UtcNow)
            {
                return;
            }
            player.RingMission++;
            player.RingMissionPoints = 0;
            player.RingMissionEnd = DateTime.UtcNow.AddHours(1);
        }

        /// <summary>The table's mission: the points of the player's hands toward its target within its hour (remainingTime in seconds), for the ring in progress's points.</summary>
        private static JsonObject Mission(Player player, int ring)
        {
            if (ring == 0)
            {
                return null;
            }
            Renew(player);
            return new JsonObject
            {
                ["missionId"] = player.RingMission, ["currentPoints"] = player.RingMissionPoints, ["targetPoints"] = MissionTarget, ["ringPointsPrize"] = MissionPrize(ring),
                ["remainingTime"] = (int)Math.Ceiling((player.RingMissionEnd - DateTime.UtcNow).TotalSeconds),
            };
        }

        /// <summary>A hand's end: league points for a win (a point a big blind won; a jump's worth takes him up a league, from none), mission points for the hand (10, 30 when won), and a mission's prize for the ring when it is done, told by ring.event.</summary>
        private static void HandPoints(GameServer server, Game game, Hand hand)
        {
            foreach (HandPlayer played in hand.Players)
            {
                Player player = played.Player;
                bool won = played.Won > played.Total;
                if (won)
                {
                    player.LeaguePoints += Math.Floor((played.Won - played.Total) / game.Stakes.BigBlind);
                    if (player.LeaguePoints >= PointsToJump && player.League < LeagueNames.Length)
                    {
                        player.League++;
                        player.LeaguePoints = 0;
                    }
                }
                int ring = Progressing(player);
                if (player.IsStandIn || ring == 0)
                {
                    continue;
                }
                Renew(player);
                player.RingMissionPoints += won ? 30 : 10;
                if (player.RingMissionPoints < MissionTarget)
                {
                    server.Stomp.Push(player, "ring.event", new JsonObject { ["updates"] = new JsonArray(Update("MissionProgress", Mission(player, ring))) });
                    continue;
                }
                player.RingMissionEnd = default;
                int points = Math.Min(MissionPrize(ring), Target(ring) - player.RingPoints.GetValueOrDefault(ring));
                player.RingPoints[ring] = player.RingPoints.GetValueOrDefault(ring) + points;
                var updates = new JsonArray(Update("MissionCompleted", new JsonObject { ["missionId"] = player.RingMission, ["roundId"] = hand.Id }),
                    Update("RingProgress", new JsonObject { ["ringId"] = ring, ["currentPoints"] = player.RingPoints[ring], ["targetPoints"] = Target(ring) }));
                if (player.RingPoints[ring] >= Target(ring))
                {
                    player.Chips += ChipsPrize(ring);
                    updates.Add(Update("RingAchieved", new JsonObject { ["ringId"] = ring, ["chipsPrize"] = ChipsPrize(ring) }));
                    int next = Progressing(player);
                    if (next != 0)
                    {
                        updates.Add(Update("RingUnlocked", new JsonObject { ["ringId"] = next, ["currentPoints"] = 0, ["targetPoints"] = Target(next), ["chipsPrize"] = ChipsPrize(next) }));
                    }
                }
                server.Stomp.Push(player, "ring.event", new JsonObject { ["updates"] = updates });
            }
        }

        private static JsonObject Update(string type, JsonObject payload) => new JsonObject { ["type"] = type, ["payload"] = payload };
    }
}
