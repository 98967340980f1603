// Stand-in for the game server's lobby and player calls: GetLobby (the player with his chips,
// level and hourly bonus, the rooms with their tables and buy-ins, the popups queued for him, the
// promotions of the data folder's promotions.json), GetPlayerProfile (by the game's id or the external one), GetPlayerSettings and
// SetNotificationSetting, GetAllGuestAvatars and UpdateProfile (a new name or picture kept); the
// Telrania profile service's profile (a player's by his external id, with his league, rings achieved
// and medals) and profile/update (the
// player's own name and avatar).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Lobby
    {
        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "GetLobby", call => ForPlayer(state, call, player => LobbyData(server, player)));
            server.Route("api", "GetPlayerProfile", call => Profile(state, call));
            server.Route("api", "GetPlayerSettings", call => ForPlayer(state, call, player => new JsonObject
            {
                ["AdsFree"] = false,
                ["Notifications"] = JsonArrays.Array(player.Notifications.Select(n => (JsonNode)new JsonObject { ["NotificationType"] = n.Key, ["IsActive"] = n.Value })),
            }));
            server.Route("api", "SetNotificationSetting", call => ForPlayer(state, call, player =>
            {
                JsonNode setting = call.Body?["notificationSetting"];
                player.Notifications[(int)setting["NotificationType"]] = (bool)setting["IsActive"];
                return new JsonObject();
            }));
            server.Route("api", "GetAllGuestAvatars", call => Reply.Json(JsonArrays.Array(Enumerable.Range(1, 8).Select(n => server.BaseUrl + "images/guest" + n + ".png"))));
            server.Route("api", "UpdateProfile", call => ForPlayer(state, call, player =>
            {
                string name = call.Get("name");
                if (name != null && name.Trim().Length == 0)
                {
                    return null;
                }
                player.Name = name?.Trim() ?? player.Name;
                player.ImageUrl = call.Get("imageUrl") ?? player.ImageUrl;
                return new JsonObject { ["DisplayName"] = player.Name, ["ImageUrl"] = player.ImageUrl };
            }));
            Func<int, string, JsonNode> service = (code, error) => new JsonObject { ["service"] = new JsonObject { ["code"] = code } };
            server.Route("profile", "profile", call => state.ForSession(call, player => state.FindByTelrania(call.Get("requestedUserId")) is Player other ? TelraniaProfile(state, other) : null, service));
            server.Route("profile", "profile/update", call => state.ForSession(call, player =>
            {
                string name = call.Get("userName")?.Trim();
                if (name == "")
                {
                    return null;
                }
                player.Name = name ?? player.Name;
                player.ImageUrl = call.Get("avatarImageCustom") ?? player.ImageUrl;
                return TelraniaProfile(state, player);
            }, service));
        }

        /// <summary>A player's profile as TelraniaProfileResponseDTO reads it, his league, rings achieved and medals among his statistics.</summary>
        private static JsonObject TelraniaProfile(State state, Player player) => new JsonObject
        {
            ["service"] = new JsonObject { ["code"] = 0 },
            ["data"] = new JsonObject
            {
                ["userId"] = player.TelraniaId, ["userName"] = player.Name, ["avatarImageCustom"] = player.ImageUrl, ["countryCode"] = "",
                ["balance"] = player.Chips + AtTable(state, player), ["userSnId"] = player.TelraniaId, ["defaultUserName"] = "Guest " + player.Id,
                ["gameFriendsCount"] = player.Friends.Count, ["isPrivate"] = false,
                ["statistics"] = new JsonObject
                {
                    ["leagueId"] = Array.IndexOf(Leagues.Names, Leagues.LeagueName(player)) + 1, ["achievedRingsIds"] = JsonArrays.Array(Leagues.Achieved(player)),
                    ["medals"] = new JsonObject { ["gold"] = player.Medals[0], ["silver"] = player.Medals[1], ["bronze"] = player.Medals[2] },
                },
            },
        };

        /// <summary>A call for the player its userId names; a null answer is a refusal.</summary>
        public static Reply ForPlayer(State state, Call call, Func<Player, JsonNode> answer)
        {
            lock (state.Lock)
            {
                Player player = state.Find(call.Id("userId"));
                JsonNode node = player == null ? null : answer(player);
                return player == null ? Reply.Error(400, 4, "Unknown player") : node == null ? Reply.Error(400, 11, "Not accepted") : Reply.Json(node);
            }
        }

        /// <summary>Chips the player has at a game's table.</summary>
        public static double AtTable(State state, Player player)
        {
            Game game = state.Games.FirstOrDefault(g => g.Id == player.GameId);
            return game == null || game.SeatOf(player) < 0 ? 0 : game.Seats[game.SeatOf(player)].Stack;
        }

        public static JsonObject LobbyData(GameServer server, Player player)
        {
            State state = server.State;
            TimeSpan bonusIn = player.NextBonusAt - DateTime.UtcNow;
            double atTable = AtTable(state, player);
            return new JsonObject
            {
                ["Player"] = new JsonObject
                {
                    ["Id"] = player.Id, ["DisplayName"] = player.Name, ["ImageUrl"] = player.ImageUrl, ["Level"] = player.Level.ToString(),
                    ["TotalChips"] = player.Chips + atTable, ["AvailableChips"] = player.Chips, ["InGameChips"] = atTable,
                    ["BounsAmount"] = player.HourlyBonus, ["BounsTime"] = (bonusIn < TimeSpan.Zero ? TimeSpan.Zero : bonusIn).ToString(@"hh\:mm\:ss"),
                    ["GamesCount"] = player.HandsPlayed, ["TokenExpired"] = false, ["FriendRequests"] = player.FriendRequests.Count,
                    ["Xps"] = player.LevelData(), ["NextReward"] = player.HourlyBonus + 100, ["HourlyBonus"] = player.HourlyBonus,
                },
                ["Rooms"] = JsonArrays.Array(state.Rooms.Select(room => (JsonNode)new JsonObject
                {
                    ["Id"] = room.Id, ["Name"] = room.Name, ["Image"] = "", ["MinimumLeague"] = room.MinimumLeague,
                    ["LeagueToUnlock"] = room.MinimumLeague == 0 ? "" : Leagues.Names[room.MinimumLeague - 1], ["IsLocked"] = room.Tables.All(t => t.LevelRequirement > player.Level),
                    ["Tables"] = JsonArrays.Array(room.Tables.Select(table => (JsonNode)new JsonObject
                    {
                        ["Id"] = table.Id, ["Name"] = table.Name, ["Image"] = "", ["IsLocked"] = table.LevelRequirement > player.Level,
                        ["MinimumBuyIn"] = table.MinBuyIn, ["MaximumBuyIn"] = table.MaxBuyIn, ["LevelRequirement"] = table.LevelRequirement, ["Room"] = room.Id,
                        ["DeafultBuyIn"] = table.DefaultBuyIn, ["BuyInValues"] = JsonArrays.Array(new[] { table.MinBuyIn, table.DefaultBuyIn, table.MaxBuyIn / 2, table.MaxBuyIn }),
                        ["SmallBlind"] = table.SmallBlind, ["BigBlind"] = table.BigBlind, ["FastPurchaseMultiplier"] = 2, ["RingMultiplier"] = 1,
                        ["Customizations"] = new JsonArray(), ["GameMode"] = table.GameMode, ["LeftSeconds"] = null,
                    })),
                })),
                ["It"] = player.Id,
                // The lobby's promotions (its buttons', a personal offer) as the data folder's promotions.json gives them; none without it.
                ["PromotionButtons"] = server.ReadDataFile("promotions.json") ?? new JsonObject(),
                ["Iprms"] = new JsonObject { ["Cap"] = 5, ["Ispi"] = "DefaultRewardedVideo", ["Rwrd"] = player.HourlyBonus },
                ["Pops"] = state.PopupsFor(player, false),
            };
        }

        /// <summary>GetPlayerProfile: another player's (or the player's own) profile, by the game's id ("velvadex") or the external one ("external").</summary>
        private static Reply Profile(State state, Call call)
        {
            lock (state.Lock)
            {
                long id = call.Id("playerId");
                Player player = call.Get("playerIdType") == "external" ? state.FindByTelrania(id.ToString()) : state.Find(id);
                if (player == null)
                {
                    return Reply.Error(400, 4, "Unknown player");
                }
                return Reply.Json(new JsonObject
                {
                    ["Id"] = player.Id, ["DisplayName"] = player.Name, ["FirstName"] = player.Name, ["ImageUrl"] = player.ImageUrl, ["CountryName"] = "", ["Fu"] = "",
                    ["TotalChips"] = player.Chips + AtTable(state, player), ["Xp"] = player.LevelData(), ["Fb"] = "",
                    // The statistics by their ids: 26 hands played; 20 and 21 the megabonus mission's step and target; 7 the share of his hands folded in each betting round.
                    ["Pm"] = JsonArrays.Array(new[] { ("26", "Hands played", player.HandsPlayed.ToString()), ("20", "Mission step", player.MissionStep.ToString()), ("21", "Mission steps", TableView.MissionTarget.ToString()),
                        ("7", "Folds", string.Join(", ", new[] { "Preflop", "Flop", "Turn", "River" }.Select((round, i) => round + ": " + (player.HandsPlayed == 0 ? "-" : Math.Round(100.0 * player.Folds[i] / player.HandsPlayed) + "%")))) }
                        .Select(s => (JsonNode)new JsonObject { ["Icon"] = s.Item1, ["Name"] = s.Item2, ["Value"] = s.Item3 })),
                });
            }
        }
    }
}
