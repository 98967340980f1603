// Stand-in for the lobby's bonus services: ClaimBonus (the hourly bonus of the game server); the
// megabonus service (the wheel's settings, the bonus and when it is active, a spin, its collect,
// the daily streak of days it was collected); the user bonuses service (the player's pending
// bonuses, those of the data folder's bonuses.json given to every new player, and their collect); and the coupon
// service (the gifts a player was sent: the list, collecting one or all, sending gifts to friends,
// the day's counts; a link's coupon that coupons.json in the data folder names). Chips collected go
// to the player's balance.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    /// <summary>
    /// Each route reads or changes fields of the calling Player inside State.ForSession, so the
    /// calls share that state. A spin stores the wheel's segment index in MegabonusSegment, where a
    /// value below zero means no spin is pending. Only a collect clears it, pays that segment
    /// raised by the streak's percent, and moves NextMegabonusAt three hours on. Gifts are
    /// JsonObjects in Player.Gifts. Collecting or sending one writes a key stamped with the day
    /// into Player.Claimed, and user-stats counts those keys by today's prefix. A coupon becomes a
    /// gift only when its "coupon:" key is newly added to Claimed. Listing user bonuses first ends
    /// the league week if it is due, which can add league prizes to Player.Bonuses.
    /// </summary>
    internal static class LobbyServices
    {
        public static readonly double[] Segments = { 1000, 2500, 5000, 1500, 10000, 2000, 7500, 3000, 4000, 1200, 25000, 6000 };
        private static readonly int[] StreakPercents = { 0, 10, 20, 35, 50 };
        private static readonly TimeSpan MegabonusEvery = TimeSpan.FromHours(3);
        public const double GiftAmount = 500;

        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "ClaimBonus", call => Lobby.ForPlayer(state, call, player =>
            {
                if (DateTime.UtcNow < player.NextBonusAt)
                {
                    return null;
                }
                player.Chips += player.HourlyBonus;
                player.NextBonusAt = DateTime.UtcNow.AddHours(1);
                return new JsonObject { ["ClaimBonusResult"] = new JsonObject { ["Bonus"] = player.HourlyBonus, ["Time"] = "01:00:00" } };
            }));

            Func<int, string, JsonNode> resultCode = (code, error) => new JsonObject { ["resultCode"] = code };
            server.Route("megabonus", "bonus", call => state.ForSession(call, player => Result(Megabonus(player)), resultCode));
            server.Route("megabonus", "bonus/active-ts", call => state.ForSession(call, player => Result(Ms(player.NextMegabonusAt)), resultCode));
            server.Route("megabonus", "settings", call => state.ForSession(call, player => Result(new JsonObject
            {
                ["leagueMultiplierPercent"] = 0, ["segments"] = JsonArrays.Array(Segments),
                ["dailyStreakDays"] = JsonArrays.Array(StreakPercents.Select((p, i) => (JsonNode)new JsonObject { ["dayNumber"] = i + 1, ["bonusPercent"] = p })),
            }), resultCode));
            server.Route("megabonus", "spin", call => state.ForSession(call, player => Spin(state, player), resultCode));
            server.Route("megabonus", "collect", call => state.ForSession(call, player => Collect(player), resultCode));

            server.Route("userbonuses", "", call => state.ForSession(call, player =>
            {
                Leagues.EndWeekIfDue(state);
                return JsonArrays.Array(player.Bonuses.Select(UserBonus));
            }, (code, error) => Service(code)));
            server.Route("userbonuses", "collect", call => state.ForSession(call, player =>
            {
                JsonObject bonus = player.Bonuses.FirstOrDefault(b => (long)b["id"] == call.Id("bonusId"));
                if (bonus == null)
                {
                    return null;
                }
                player.Bonuses.Remove(bonus);
                player.Chips += (double)bonus["amount"];
                return new JsonObject { ["userBonus"] = UserBonus(bonus) };
            }, (code, error) => Service(code)));

            Func<int, string, JsonNode> couponError = (code, error) => new JsonObject { ["code"] = code, ["message"] = error };
            server.Route("coupons", "coupons", call => state.ForSession(call, player => JsonArrays.Array(player.Gifts.Select(g => g.DeepClone())), couponError));
            server.Route("coupons", "coupons/collect", call => state.ForSession(call, player =>
            {
                JsonObject gift = player.Gifts.FirstOrDefault(g => (string)g["token"] == call.Get("token")) ?? Coupon(server, player, call.Get("token"));
                return gift == null ? couponError(3, "No gift to collect") : CollectGift(player, gift);
            }, couponError));
            server.Route("coupons", "coupons/collect-all", call => state.ForSession(call, player =>
                new JsonObject { ["collectedCoupons"] = JsonArrays.Array(player.Gifts.ToList().Select(g => (JsonNode)CollectGift(player, g))) }, couponError));
            server.Route("coupons", "coupons/send", call => state.ForSession(call, player => SendGifts(server, player, call), couponError));
            server.Route("coupons", "coupons/user-stats", call => state.ForSession(call, player =>
            {
                // The friends sent a gift today, by their external ids, as the gifts tab knows them.
                string[] receivers = SentToday(server.State, player).Select(p => p.TelraniaId).ToArray();
                return new JsonObject
                {
                    ["millisToReset"] = (DateTime.UtcNow.Date.AddDays(1) - DateTime.UtcNow).TotalMilliseconds,
                    ["collectAllAvailable"] = player.Gifts.Count > 1, ["userSettings"] = new JsonObject(),
                    ["dailyStats"] = JsonArrays.Items(new JsonObject
                    {
                        ["groupId"] = 1, ["sendLimit"] = 50, ["collectLimit"] = 50,
                        ["types"] = JsonArrays.Items(new JsonObject
                        {
                            ["typeId"] = 1, ["collected"] = player.Claimed.Count(c => c.StartsWith("gift-collected:" + Today)),
                            ["sent"] = player.Claimed.Count(c => c.StartsWith("gift-sent:" + Today)), ["receivers"] = JsonArrays.Array(receivers),
                            ["dailyReceivers"] = JsonArrays.Array(receivers.Select(id => (JsonNode)new JsonObject { ["id"] = double.Parse(id), ["snId"] = id, ["snType"] = 0 })),
                        }),
                    }),
                };
            }, couponError));
        }

        private static string Today => DateTime.UtcNow.ToString("yyyy-MM-dd");

        /// <summary>The friends the player sent a gift to today.</summary>
        private static System.Collections.Generic.IEnumerable<Player> SentToday(State state, Player player) =>
            player.Claimed.Where(c => c.StartsWith("gift-sent:" + Today + ":")).Select(c => state.Find(long.Parse(c.Substring(c.LastIndexOf(':') + 1)))).Where(p => p != null);

        public static double Ms(DateTime time) => new DateTimeOffset(DateTime.SpecifyKind(time == default ? DateTime.UtcNow : time, DateTimeKind.Utc)).ToUnixTimeMilliseconds();

        private static JsonObject Result(JsonNode result) => new JsonObject { ["resultCode"] = 0, ["result"] = result };

        private static JsonObject Service(int code) => new JsonObject { ["service"] = new JsonObject { ["code"] = code } };

        private static JsonObject Streak(Player player) => new JsonObject
        {
            ["dayNumber"] = player.StreakDay, ["remainingMins"] = Math.Max(0, (player.StreakUntil - DateTime.UtcNow).TotalMinutes),
        };

        private static int StreakPercent(Player player) => StreakPercents[Math.Clamp(player.StreakDay, 1, StreakPercents.Length) - 1];

        private static double MegabonusWin(Player player) => Math.Floor(Segments[player.MegabonusSegment] * (100 + StreakPercent(player)) / 100);

        private static JsonObject SpinResult(Player player) => player.MegabonusSegment < 0 ? null : new JsonObject
        {
            ["spinTs"] = Ms(DateTime.UtcNow), ["winAmount"] = MegabonusWin(player), ["winSegmentId"] = player.MegabonusSegment, ["isWhiteWedge"] = false,
            ["leagueMultiplierPercent"] = 0, ["dailyStreakPercent"] = StreakPercent(player),
        };

        private static JsonObject Megabonus(Player player) => new JsonObject
        {
            ["bonusActiveFromTs"] = Ms(player.NextMegabonusAt), ["active"] = DateTime.UtcNow >= player.NextMegabonusAt,
            ["dailyStreak"] = Streak(player), ["spinResult"] = SpinResult(player),
        };

        /// <summary>A spin of the wheel while the megabonus is active: the segment it stops at waits for the collect.</summary>
        private static JsonNode Spin(State state, Player player)
        {
            if (DateTime.UtcNow < player.NextMegabonusAt || player.MegabonusSegment >= 0)
            {
                return null;
            }
            player.MegabonusSegment = state.Random(Segments.Length);
            return Result(new JsonObject { ["dailyStreak"] = Streak(player), ["spinResult"] = SpinResult(player) });
        }

        /// <summary>The spin's win to the balance; a collect within two days of the last one adds a day to the streak.</summary>
        private static JsonNode Collect(Player player)
        {
            if (player.MegabonusSegment < 0)
            {
                return null;
            }
            double win = MegabonusWin(player);
            player.Chips += win;
            player.MegabonusSegment = -1;
            player.StreakDay = DateTime.UtcNow < player.StreakUntil ? Math.Min(player.StreakDay + 1, StreakPercents.Length) : 1;
            player.StreakUntil = DateTime.UtcNow.AddDays(2);
            player.NextMegabonusAt = DateTime.UtcNow + MegabonusEvery;
            return Result(new JsonObject { ["bonusValue"] = win, ["balance"] = player.Chips });
        }

        /// <summary>A pending bonus as UserBonusDto reads it: its kind's data (122, a promotion: its win) and its chips in a chips unit.</summary>
        private static JsonNode UserBonus(JsonObject bonus) => new JsonObject
        {
            ["id"] = (long)bonus["id"], ["bonusTypeId"] = (int)bonus["bonusTypeId"], ["createdTs"] = Ms(DateTime.UtcNow.Date),
            ["additionalData"] = bonus["additionalData"]?.DeepClone() ?? new JsonObject { ["winAmount"] = (double)bonus["amount"], ["image"] = "" },
            ["activeFromTs"] = Ms(DateTime.UtcNow.Date), ["activeToTs"] = Ms(DateTime.UtcNow.Date.AddDays(7)),
            ["skuUnits"] = JsonArrays.Items(new JsonObject { ["skuId"] = 1, ["additionalData"] = new JsonObject { ["amount"] = (double)bonus["amount"] } }),
        };

        /// <summary>A gift's chips (times the gifts multiplier of the day) to the balance.</summary>
        private static JsonObject CollectGift(Player player, JsonObject gift)
        {
            player.Gifts.Remove(gift);
            double multiplier = Social.GiftMultiplier(player);
            player.Chips += (double)gift["quantity"] * multiplier;
            player.Claimed.Add("gift-collected:" + Today + ":" + gift["token"]);
            var collected = (JsonObject)gift.DeepClone();
            collected["multiplier"] = multiplier;
            collected["isGiftBackAllowed"] = "true";
            collected["couponTypeId"] = gift["typeId"]?.DeepClone();
            return collected;
        }

        /// <summary>Gifts to the friends named (a JSON array of id, snId, snType); a stand-in friend sends one back.</summary>
        private static JsonNode SendGifts(GameServer server, Player sender, Call call)
        {
            JsonArray receivers = JsonNode.Parse(call.Get("receiver") ?? "[]") as JsonArray ?? new JsonArray();
            string token = State.Token();
            foreach (JsonNode receiver in receivers)
            {
                Player to = server.State.FindByTelrania(receiver?["id"]?.ToString());
                if (to == null || !sender.Friends.Contains(to.Id))
                {
                    continue;
                }
                Give(server, sender, to);
                sender.Claimed.Add("gift-sent:" + Today + ":" + to.TelraniaId);
                if (to.IsStandIn)
                {
                    Give(server, to, sender);
                }
            }
            return new JsonObject
            {
                ["token"] = token, ["senderId"] = double.Parse(sender.TelraniaId), ["senderSnId"] = sender.TelraniaId, ["senderSnType"] = 0, ["typeId"] = 1,
                ["receivers"] = JsonArrays.Array(receivers.Select(r => r?["id"]?.ToString())), ["sentTo"] = receivers.DeepClone(),
            };
        }

        /// <summary>A coupon that coupons.json in the data folder names (an array of "token" and "quantity", none without it), as a gift to collect once for each player.</summary>
        private static JsonObject Coupon(GameServer server, Player player, string token)
        {
            JsonNode coupon = (server.ReadDataFile("coupons.json") as JsonArray ?? new JsonArray()).FirstOrDefault(c => (string)c?["token"] == token);
            if (coupon == null || !player.Claimed.Add("coupon:" + token))
            {
                return null;
            }
            var gift = new JsonObject { ["token"] = token, ["senderId"] = 0, ["typeId"] = 1, ["giftTypeId"] = 1, ["giftRewardType"] = 1, ["groupId"] = 1, ["quantity"] = (double)coupon["quantity"], ["createdDate"] = Ms(DateTime.UtcNow) };
            player.Gifts.Add(gift);
            return gift;
        }

        public static void Give(GameServer server, Player from, Player to)
        {
            to.Gifts.Add(new JsonObject
            {
                ["token"] = State.Token(), ["senderId"] = double.Parse(from.TelraniaId), ["senderSnId"] = from.TelraniaId, ["senderSnType"] = 0,
                ["senderFirstName"] = from.Name, ["senderLastName"] = "", ["typeId"] = 1, ["giftTypeId"] = 1, ["giftRewardType"] = 1, ["groupId"] = 1,
                ["isGiftBackAllowed"] = true, ["userToUser"] = true, ["quantity"] = GiftAmount, ["createdDate"] = Ms(DateTime.UtcNow),
            });
        }
    }
}
