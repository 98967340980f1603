// Stand-in for the table view's services: the casino service's slot machine (the game types, a
// game's start with its bets, pay table, reel tapes and the rows of the player's last spin, a spin:
// the bet taken from the balance, five rows of three reels drawn, three alike on the middle row
// paying the bet times the symbol's prize), the
// user score service's free spins (none), the megabonus mission (its step, kept by
// ClaimSpecialAction, and its target as the player's statistics), and the progress of an
// in-game promotion's mission: a queued promotion popup with a <missionProgress> shows the hands
// the player has played, up to its goal.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Stubs.Servers
{
    internal static class TableView
    {
        private static readonly double[] Bets = { 100, 250, 500, 1000, 2500 };
        private static readonly int[] Prizes = { 0, 0, 2, 3, 5, 10, 20, 50 };
        private const int Reels = 3;
        private const int Rows = 5;
        private const int PayRow = 2;
        public const int MissionTarget = 10;

        public static void Register(GameServer server)
        {
            State state = server.State;
            Func<int, string, JsonNode> refusal = (code, message) => new JsonObject { ["statusCode"] = code, ["errorDescription"] = message };
            server.Route("casino", "client-types/*", call => state.ForSession(call, player => new JsonObject { ["statusCode"] = 0, ["data"] = JsonArrays.Items(Game(call.Path.Split('/')[2])) }, refusal));
            server.Route("casino", "slots/*", call => state.ForSession(call, player =>
                call.Path.EndsWith("/startGame") ? Start(state, player) : call.Path.EndsWith("/spin") ? Spin(state, player, (int)call.Number("betId")) : null, refusal));
            server.Route("userscore", "slot-balance/public-api/free-spin/trigger/*", call => state.ForSession(call, player => new JsonObject { ["quantity"] = 0 }, refusal));

            state.PopupShown += MissionProgress;
        }

        private static JsonArray BetFeatures() => JsonArrays.Array(Bets.Select((bet, i) => (JsonNode)new JsonObject { ["type"] = "BET", ["id"] = i + 1, ["value"] = bet, ["levelId"] = 1 }));

        private static JsonNode Game(string clientType) => new JsonObject
        {
            ["id"] = 1, ["name"] = "Lucky Sevens", ["experienceMultiplier"] = 1, ["maintenanceMode"] = false, ["developerMode"] = false,
            ["subGames"] = JsonArrays.Items(new JsonObject
            {
                ["gameTypeId"] = 1, ["gameSubTypeId"] = 1, ["gameSubTypeName"] = "Lucky Sevens", ["levelTypeId"] = 1, ["upcomming"] = false, ["newGame"] = false,
                ["minBet"] = Bets.First(), ["maxBet"] = Bets.Last(), ["featureGame"] = false, ["index"] = 0, ["maintenanceMode"] = false, ["developerMode"] = false,
                ["minAppVersion"] = "0", ["maxAppVersion"] = "999", ["machineIcon"] = "", ["fileSize"] = 0, ["readyForUnlockByMoney"] = false, ["roomType"] = 0,
                ["clientTypeId"] = int.TryParse(clientType, out int type) ? type : 0, ["roomId"] = 0, ["upcomingBySegment"] = false,
                ["additionalFeatureEnabled"] = false, ["tallIconEnabled"] = false,
            }),
            ["gameFeatures"] = BetFeatures(),
        };

        /// <summary>Rows of the three reels' symbols (2 to 7), drawn.</summary>
        private static int[][] Draw(State state) => Enumerable.Range(0, Rows).Select(r => Enumerable.Range(0, Reels).Select(c => 2 + state.Random(Prizes.Length - 2)).ToArray()).ToArray();

        /// <summary>A reel's tape for each reel: the symbols 2 to 7 in a drawn order.</summary>
        private static JsonArray Tapes(State state) => JsonArrays.Array(Enumerable.Range(0, Reels).Select(r => (JsonNode)JsonArrays.Array(Enumerable.Range(2, Prizes.Length - 2).OrderBy(i => state.Random(100)))));

        /// <summary>A game's start: the reels' tapes and the rows the player's last spin showed (drawn before his first), line by line.</summary>
        private static JsonNode Start(State state, Player player) => new JsonObject
        {
            ["statusCode"] = 0,
            ["data"] = new JsonObject
            {
                ["userStatus"] = new JsonObject { ["balanceInCoins"] = player.Chips }, ["gameFeatures"] = BetFeatures(),
                ["linesCount"] = Rows, ["reelsToSpin"] = Tapes(state), ["freeSpinsReelsToSpin"] = Tapes(state),
                ["lastSpinResult"] = new JsonObject { ["viewReels"] = JsonArrays.Array((player.SlotRows ??= Draw(state)).Select(r => (JsonNode)JsonArrays.Array(r))), ["progressiveStates"] = new JsonArray() },
                ["payTable"] = JsonArrays.Array(Enumerable.Range(2, Prizes.Length - 2).Select(icon => (JsonNode)new JsonObject
                {
                    ["id"] = icon, ["type"] = 0, ["subType"] = 0, ["name"] = "Symbol " + icon, ["prizes"] = JsonArrays.Items(0, 0, Prizes[icon]),
                })),
            },
        };

        /// <summary>A spin at the bet the id names, a line's bet on each of the lines: rows of the three reels' symbols drawn, the middle row paying when its three symbols are alike (its line's icons are the cells it runs through, row by row); the reels are sent reel by reel.</summary>
        private static JsonNode Spin(State state, Player player, int betId)
        {
            if (betId < 1 || betId > Bets.Length || player.Chips < Bets[betId - 1] * Rows)
            {
                return null;
            }
            double bet = Bets[betId - 1];
            int[][] rows = player.SlotRows = Draw(state);
            int[] line = rows[PayRow];
            double win = line.All(icon => icon == line[0]) ? bet * Prizes[line[0]] : 0;
            player.Chips += win - bet * Rows;
            return new JsonObject
            {
                ["statusCode"] = 0,
                ["data"] = new JsonObject
                {
                    ["userStatus"] = new JsonObject { ["balanceInCoins"] = player.Chips },
                    ["spinResult"] = new JsonObject
                    {
                        ["bet"] = new JsonObject { ["type"] = "BET", ["id"] = betId, ["value"] = bet, ["levelId"] = 1 },
                        ["betMultiplier"] = new JsonObject { ["type"] = "BET_MULTIPLIER", ["id"] = 1, ["value"] = 1, ["levelId"] = 1 },
                        ["linesCount"] = Rows, ["winAmount"] = win, ["viewReels"] = JsonArrays.Array(Enumerable.Range(0, Reels).Select(c => (JsonNode)JsonArrays.Array(rows.Select(r => r[c])))),
                        ["winLines"] = win == 0 ? new JsonArray() : JsonArrays.Items(new JsonObject
                        {
                            ["icons"] = JsonArrays.Array(Enumerable.Range(0, Reels).Select(c => PayRow * Reels + c)), ["winAmount"] = win, ["lineId"] = PayRow, ["progressive"] = false, ["bonus"] = false, ["scatter"] = false,
                            ["wild"] = false, ["iconsCountInRow"] = Reels,
                        }),
                        ["progressiveStates"] = new JsonArray(),
                    },
                },
            };
        }

        /// <summary>An in-game promotion's mission shows the hands the player has played, up to its goal.</summary>
        private static void MissionProgress(Player player, JsonObject popup)
        {
            string message = (string)popup["Msg"];
            Match goal = message == null ? Match.Empty : Regex.Match(message, @"<missionProgress>.*?<goal>(\d+)</goal>", RegexOptions.Singleline);
            if (goal.Success)
            {
                int progress = Math.Min(player.HandsPlayed, int.Parse(goal.Groups[1].Value));
                popup["Msg"] = Regex.Replace(message, @"(<missionProgress>.*?<progress>)\d*(</progress>)", "${1}" + progress + "${2}", RegexOptions.Singleline);
            }
        }
    }
}
