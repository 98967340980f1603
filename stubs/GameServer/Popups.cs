// Stand-in for the popup calls of the game server and their services: UpdatePopupConsumption (the
// player has seen the queued popups up to a Seq), ClaimSpecialAction (a server rule an in-app
// message triggers, taken once; the megabonus mission step is kept), ClaimReward (the reward a
// queued popup carries, "RewardId" and "RewardChips" in popups.json, to the balance once) and the
// GDPR consent check (no consent asked for). The my-name update is UpdateProfile (Lobby.cs). The
// popups themselves come with the lobby and the round (State.PopupsFor).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Popups
    {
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
            server.Route("gdpr", "*", call => state.ForSession(call, player => new JsonObject { ["consentRequired"] = false }, refusal));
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

        /// <summary>The chips of the queued popup that carries this reward, once.</summary>
        private static bool ClaimReward(GameServer server, Player player, string rewardId)
        {
            JsonNode popup = server.State.PopupsFor(player, true).FirstOrDefault(p => (string)p?["RewardId"] == rewardId);
            if (rewardId == null || popup == null || !player.Claimed.Add("reward:" + rewardId))
            {
                return false;
            }
            player.Chips += (double?)popup["RewardChips"] ?? 0;
            return true;
        }
    }
}
