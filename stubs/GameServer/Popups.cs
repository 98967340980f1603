// Stand-in for the server popups and the popup calls of the game server and their services. The
// popups queued for a player (popups.json in the data folder: an array of ServerPopupDTOs, "Seq",
// "Type", "Msg" and "CreatedTs", each for everyone or for the "UserId" it names; and the level-ups
// the state queues) come as the game reads them: the round info carries the table's kinds (a
// level-up "11", a mission "24", an in-game promotion "25", the kind being the message's <t>),
// handed in the rounds of a hand until it ends (the in-game promotion in each hand, as its update); the lobby
// carries the others until the player has seen them (UpdatePopupConsumption: the popups up to a Seq). A queued popup with no
// CreatedTs was made when the stand-in started, one millisecond a Seq after it. A level reached
// in a hand queues its level-up ("cl" the level, "ra" the award added to the balance).
// ClaimSpecialAction (a server rule an in-app message triggers, taken once; the megabonus mission
// step is kept), ClaimReward (the "reward" of the queued popup whose "rewardId", else Seq, it
// names, to the balance once) and the GDPR consent check (consent is asked for when the data
// folder's config.json sets "gdpr:consent_required" to true); the images a popup names, under
// images/, are all a blank picture. The my-name update is UpdateProfile (Lobby.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Stubs.Servers
{
    internal static class Popups
    {
        /// <summary>The kinds the round info carries: level-up, mission and in-game promotion.</summary>
        private static readonly string[] TableKinds = { "11", "24", "25" };

        public const double LevelUpAward = 1000;

        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "UpdatePopupConsumption", call => Lobby.ForPlayer(state, call, player =>
            {
                player.PopupsConsumed = Math.Max(player.PopupsConsumed, call.Number("version"));
                return new JsonObject();
            }));
            server.Route("api", "ClaimSpecialAction", call => Lobby.ForPlayer(state, call, player =>
                new JsonObject { ["ClaimSpecialActionResult"] = SpecialAction(player, call.Get("actionName") ?? "", call.Get("parameters") ?? "") }));
            server.Route("api", "ClaimReward", call => Lobby.ForPlayer(state, call, player => new JsonObject { ["ClaimRewardResult"] = ClaimReward(server, player, call.Get("rewardId")) }));

            Func<int, string, JsonNode> refusal = (code, message) => new JsonObject { ["service"] = new JsonObject { ["code"] = code } };
            // The images a popup names (an in-app message's background): a blank picture.
            server.Route("images", "*", call => new Reply(200, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"1\" height=\"1\"/>", "image/svg+xml"));
            server.Route("gdpr", "*", call => state.ForSession(call, player => new JsonObject { ["consentRequired"] = server.Setting("gdpr:consent_required")?.ToString() == "true" }, refusal));

            state.HandEnded += (game, hand) => HandEnded(state, hand);
        }

        /// <summary>The popup's kind as ServerPopupDTO reads it: the text of its message's "t", else "11Type" for Type 11.</summary>
        public static string Kind(JsonNode popup)
        {
            string kind = Tag(popup, "t");
            return kind ?? ((int?)popup["Type"] == 11 ? "11Type" : "UNKNOWN");
        }

        /// <summary>A tag's text in the popup's message, or null.</summary>
        public static string Tag(JsonNode popup, string name)
        {
            Match match = Regex.Match((string)popup["Msg"] ?? "", "<" + name + ">([^<]*)</" + name + ">");
            return match.Success ? match.Groups[1].Value : null;
        }

        /// <summary>
        /// Whether the popup is one the lobby (or, atTable, the round info) hands out now: the lobby's
        /// until it is consumed; a table popup handed out is taken as seen at the end of the hand, but
        /// the in-game promotion comes with each hand as its update (its progress), a millisecond
        /// later a hand played.
        /// </summary>
        public static bool Hands(Player player, JsonObject popup, bool atTable)
        {
            double seq = (double?)popup["Seq"] ?? 0;
            if (TableKinds.Contains(Kind(popup)) != atTable)
            {
                return false;
            }
            if (!atTable)
            {
                return seq > player.PopupsConsumed;
            }
            if (Kind(popup) == "25")
            {
                popup["CreatedTs"] = (double)popup["CreatedTs"] + player.HandsPlayed / 1000.0;
                return true;
            }
            if (player.Claimed.Contains("round:" + seq))
            {
                return false;
            }
            player.Claimed.Add("handed:" + seq);
            return true;
        }

        /// <summary>The queued popup's CreatedTs (in Unix seconds, as the game reads it), when popups.json gives none.</summary>
        public static void Stamp(State state, JsonObject popup)
        {
            popup["CreatedTs"] ??= (state.StartedAt + ((double?)popup["Seq"] ?? 0)) / 1000;
        }

        private static string RewardId(JsonNode popup) => Tag(popup, "rewardId") ?? ((double?)popup["Seq"] ?? 0).ToString();

        private static double Amount(JsonNode popup, string tag) =>
            double.TryParse(Tag(popup, tag), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double amount) ? amount : 0;

        /// <summary>The table popups handed in the hand are seen; each level a player reached queues its level-up, its award paid.</summary>
        private static void HandEnded(State state, Hand hand)
        {
            foreach (Player player in hand.Players.Select(p => p.Player).Where(p => !p.IsStandIn))
            {
                foreach (string handed in player.Claimed.Where(c => c.StartsWith("handed:")).ToList())
                {
                    player.Claimed.Add("round:" + handed.Substring(7));
                }
                for (int level = 2; level <= player.Level; level++)
                {
                    if (player.Claimed.Add("level:" + level))
                    {
                        player.Chips += LevelUpAward * level;
                        player.Popups.Add(new JsonObject
                        {
                            ["Seq"] = (double)state.NextId(), ["Type"] = 0, ["CreatedTs"] = (double)DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                            ["Msg"] = "<t>11</t><cl>" + level + "</cl><ra>" + LevelUpAward * level + "</ra>",
                        });
                    }
                }
            }
        }

        /// <summary>A special action is taken once for its name and parameters; the megabonus mission's step is kept as the player's statistic.</summary>
        private static bool SpecialAction(Player player, string action, string parameters)
        {
            if (action == "UpdateMissionStep" && parameters.StartsWith("MissionStepParam,") && int.TryParse(parameters.Substring(17), out int step))
            {
                player.MissionStep = Math.Max(player.MissionStep, step);
                return true;
            }
            return player.Claimed.Add("action:" + action + ":" + parameters);
        }

        /// <summary>The reward of the queued popup that carries this reward id, once.</summary>
        private static bool ClaimReward(GameServer server, Player player, string rewardId)
        {
            JsonObject popup = server.State.Queued(player).FirstOrDefault(p => RewardId(p) == rewardId);
            if (rewardId == null || popup == null || !player.Claimed.Add("reward:" + rewardId))
            {
                return false;
            }
            player.Chips += Amount(popup, "reward");
            return true;
        }
    }
}
