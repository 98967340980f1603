// Stand-in for the social services: the social service (friends, friend requests with their
// token, confirm, decline, remove, pending invites and requests, the relations to the players met
// at a table), the gifts multiplier service, and the table invite service (invites to the player's
// table, the online friends with their tables, the invite link and its settings with the
// invite-friends bonus). Players are named by their external (Telrania) ids. A stand-in opponent
// befriended at a table answers at once: it confirms a friend request and sends a gift back; after
// a hand that friendRequests.json in the data folder names, an opponent of the hand asks for his
// friendship. The
// STOMP pushes go out as "social.event" messages of the kinds the game reads: a friend request
// (REQUEST_FRIENDSHIP) and its confirmation (CONFIRM_FRIENDSHIP). The game hears of no gift or
// table invite by STOMP: gifts are read from the coupon service, an invite reaches a friend as a
// link to the game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Social
    {
        public const string Event = "social.event";
        public const double InviteBonus = 10000;

        public static void Register(GameServer server)
        {
            State state = server.State;
            Func<int, string, JsonNode> error = (code, message) => new JsonObject { ["code"] = code, ["message"] = message };
            server.Route("social", "friends", call => state.ForSession(call, player => Users(state, player.Friends, 2), error));
            server.Route("social", "friends/telrania", call => state.ForSession(call, player => Users(state, player.Friends, 2), error));
            server.Route("social", "friends/requests", call => state.ForSession(call, player => Users(state, player.FriendRequests, 0), error));
            server.Route("social", "friends/invites", call => state.ForSession(call, player =>
                Users(state, state.Players.Where(p => p.FriendRequests.Contains(player.Id)).Select(p => p.Id), 0), error));
            server.Route("social", "relations/*", call => state.ForSession(call, player => JsonArrays.Array(call.Last.Split(',')
                .Select(id => state.FindByTelrania(id)).Where(p => p != null)
                .Select(p => User(p, player.Friends.Contains(p.Id) ? 2 : 0))), error));
            server.Route("social", "friends/request-token", call => state.ForSession(call, player =>
            {
                Player target = Target(state, call);
                if (target == null || target == player || player.Friends.Contains(target.Id))
                {
                    return null;
                }
                string token = State.Token();
                state.FriendTokens[token] = (player.Id, target.Id);
                return new JsonObject { ["token"] = token };
            }, error));
            server.Route("social", "friends/request", call => state.ForSession(call, player =>
            {
                Player target = Target(state, call);
                if (target == null || !state.FriendTokens.Remove(call.Get("token") ?? "", out var asked) || asked != (player.Id, target.Id))
                {
                    return null;
                }
                if (target.IsStandIn)
                {
                    Befriend(player, target);
                    server.Stomp.Push(player, Event, Message("CONFIRM_FRIENDSHIP", target));
                }
                else if (!target.FriendRequests.Contains(player.Id))
                {
                    target.FriendRequests.Add(player.Id);
                    server.Stomp.Push(target, Event, Message("REQUEST_FRIENDSHIP", player));
                }
                return new JsonObject();
            }, error));
            server.Route("social", "friends/confirm", call => state.ForSession(call, player =>
            {
                Player requester = Target(state, call);
                if (requester == null || !player.FriendRequests.Remove(requester.Id))
                {
                    return null;
                }
                Befriend(player, requester);
                server.Stomp.Push(requester, Event, Message("CONFIRM_FRIENDSHIP", player));
                return new JsonObject();
            }, error));
            server.Route("social", "friends/decline", call => state.ForSession(call, player =>
                Target(state, call) is Player requester && player.FriendRequests.Remove(requester.Id) ? new JsonObject() : null, error));
            server.Route("social", "friends/remove", call => state.ForSession(call, player =>
            {
                Player friend = Target(state, call);
                if (friend == null || !player.Friends.Remove(friend.Id))
                {
                    return null;
                }
                friend.Friends.Remove(player.Id);
                return new JsonObject();
            }, error));

            server.Route("gifts", "multipliers/*", call => state.ForSession(call, player => new JsonObject
            {
                ["multiplier"] = "x" + GiftMultiplier(player), ["value"] = GiftMultiplier(player), ["expireTs"] = LobbyServices.Ms(DateTime.UtcNow.Date.AddDays(1)),
            }, error));

            Func<int, string, JsonNode> service = (code, message) => new JsonObject { ["service"] = new JsonObject { ["statusCode"] = code, ["errorDescription"] = message } };
            server.Route("tableinvite", "invite", call => state.ForSession(call, player => Invite(server, player, call), service));
            server.Route("tableinvite", "link/settings", call => state.ForSession(call, player => Ok(new JsonObject
            {
                ["link"] = InviteLink(server, player),
                ["settings"] = new JsonObject
                {
                    ["bonusAmount"] = InviteBonus, ["emailTitle"] = "Play poker with me", ["popupTitle"] = "INVITE FRIENDS",
                    ["message"] = "Join me at the tables!", ["facebookTitle"] = "Play poker with me", ["facebookMessage"] = "Join me at the tables!",
                },
            }), service));
            server.Route("tableinvite", "*", call => state.ForSession(call, player => call.Path.EndsWith("onlineFriends")
                ? Ok(JsonArrays.Array(player.Friends.Select(state.Find).Where(f => f != null).Select(f => OnlineFriend(state, f))))
                : call.Path.EndsWith("inviteLink") ? Ok(InviteLink(server, player)) : null, service));

            state.HandEnded += (game, hand) => StandInAsks(server, hand);
        }

        /// <summary>
        /// After a hand that friendRequests.json names (an array of entries whose "Hand" is the count
        /// of hands the player has played; none without the file), a stand-in opponent of the hand who
        /// is not his friend yet asks for his friendship.
        /// </summary>
        private static void StandInAsks(GameServer server, Hand hand)
        {
            var asked = (server.ReadDataFile("friendRequests.json") as JsonArray ?? new JsonArray()).Select(entry => (int?)entry?["Hand"]).ToList();
            foreach (Player player in hand.Players.Select(p => p.Player).Where(p => !p.IsStandIn && asked.Contains(p.HandsPlayed)))
            {
                Player standIn = hand.Players.Select(p => p.Player).FirstOrDefault(p => p.IsStandIn && !player.Friends.Contains(p.Id) && !player.FriendRequests.Contains(p.Id));
                if (standIn != null)
                {
                    player.FriendRequests.Add(standIn.Id);
                    server.Stomp.Push(player, Event, Message("REQUEST_FRIENDSHIP", standIn));
                }
            }
        }

        /// <summary>The gifts multiplier of the day: a player with three friends or more gets his gifts doubled.</summary>
        public static int GiftMultiplier(Player player) => player.Friends.Count >= 3 ? 2 : 1;

        /// <summary>A social message as SocialMessage reads it: its kind and the player it is from.</summary>
        public static JsonObject Message(string type, Player from) => new JsonObject
        {
            ["messageType"] = type, ["userId"] = double.Parse(from.TelraniaId), ["userName"] = from.Name, ["userImage"] = from.ImageUrl,
        };

        private static JsonObject Ok(JsonNode result) => new JsonObject { ["service"] = new JsonObject { ["statusCode"] = 0 }, ["result"] = result };

        private static Player Target(State state, Call call) => state.FindByTelrania(((long)call.Number("targetUserId")).ToString());

        private static void Befriend(Player one, Player other)
        {
            one.Friends.Add(other.Id);
            other.Friends.Add(one.Id);
            one.FriendRequests.Remove(other.Id);
            other.FriendRequests.Remove(one.Id);
        }

        private static JsonArray Users(State state, IEnumerable<long> ids, int relation) =>
            JsonArrays.Array(ids.Select(state.Find).Where(p => p != null).Select(p => User(p, relation)));

        private static JsonNode User(Player player, int relation) => new JsonObject
        {
            ["userId"] = double.Parse(player.TelraniaId), ["userSnId"] = player.TelraniaId, ["tierId"] = 0, ["level"] = player.Level,
            ["userName"] = player.Name, ["userImage"] = player.ImageUrl, ["isPrivate"] = false, ["relationshipSource"] = relation, ["recent"] = false,
        };

        private static string InviteLink(GameServer server, Player player) => server.BaseUrl + "invite/" + player.TelraniaId;

        private static JsonNode OnlineFriend(State state, Player friend)
        {
            Game game = state.Games.FirstOrDefault(g => g.Id == friend.GameId && g.SeatOf(friend) >= 0);
            return new JsonObject
            {
                ["userId"] = double.Parse(friend.TelraniaId), ["status"] = game == null ? "ONLINE" : "PLAYING", ["displayName"] = friend.Name, ["imageUrl"] = friend.ImageUrl,
                ["gameId"] = game?.Id.ToString(), ["tableName"] = game?.Stakes.Name, ["smallBlind"] = game?.Stakes.SmallBlind ?? 0, ["bigBlind"] = game?.Stakes.BigBlind ?? 0,
            };
        }

        /// <summary>Invites friends to the player's table: the number of his friends among the receivers.</summary>
        private static JsonNode Invite(GameServer server, Player player, Call call)
        {
            Game game = server.State.Games.FirstOrDefault(g => g.Id.ToString() == call.Get("gameId") && g.SeatOf(player) >= 0);
            if (game == null)
            {
                return null;
            }
            JsonArray receivers = call.Body?["receivers"] as JsonArray ?? new JsonArray();
            int invited = 0;
            foreach (JsonNode receiver in receivers)
            {
                Player friend = server.State.FindByTelrania(receiver?.ToString());
                if (friend != null && player.Friends.Contains(friend.Id))
                {
                    invited++;
                }
            }
            return Ok(invited.ToString());
        }
    }
}
