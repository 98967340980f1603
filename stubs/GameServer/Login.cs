// Stand-in for the game server's sign-in and service calls (Authenticate, Ping, the application
// status, the device token and launch tracking), for the Telrania user service (preLogin.do,
// login.do, getSessionToken.do, getMergeInfo.do, merge.do) and for the redirector, asked before
// the login for the link that brought the device in (there are no links here, so none). A guest is
// known by its device credential: the first sign-in makes the player, the next ones find it again.
// There is no Facebook user to be had, so a Facebook credential is refused as the server refuses
// one it can't verify. What a real server decides for its own reasons comes from config.json in the
// data folder, none by default: "VersionStatus" (1 offers an update, 2 forces it), "Banned" (device
// credentials or player ids refused as banned) and "isMaintenance" ("true": the API answers that it
// is shut for maintenance).
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Login
    {
        private const int GuestMode = 2;
        private const int FacebookCredential = 3;

        public static void Register(GameServer server)
        {
            State state = server.State;
            server.Route("api", "Authenticate", call => Maintenance(server) ?? Authenticate(server, call));
            server.Route("api", "Ping", call => Reply.Text("pong"));
            server.Route("api", "GetGameServersStatus", call => Maintenance(server) ?? Reply.Json(new JsonObject { ["Status"] = "ON" }));
            server.Route("api", "UpdateDeviceToken", call => Reply.Json(new JsonObject()));
            server.Route("api", "PostClientTrackingDataOnLaunch", call => Reply.Json(new JsonObject
            {
                ["PostClientTrackingDataOnLaunchResult"] = new JsonObject { ["ShowNotNow"] = false, ["ShowWelcome"] = false },
            }));
            server.Route("redirector", "getParams", call => Service(0, null));
            server.Route("user", "preLogin.do", call => Service(0, null));
            server.Route("user", "login.do", call => TelraniaLogin(state, call));
            server.Route("user", "getSessionToken.do", call => SessionToken(state, call));
            server.Route("user", "getMergeInfo.do", call => Service(-1, "No account to merge with"));
            server.Route("user", "merge.do", call => Service(-1, "No account to merge with"));
        }

        /// <summary>A Telrania service's answer: its status and, on success, the result.</summary>
        public static Reply Service(int statusCode, string error, JsonNode result = null)
        {
            var answer = new JsonObject { ["service"] = new JsonObject { ["statusCode"] = statusCode, ["errorCode"] = statusCode, ["errorDescription"] = error } };
            if (result != null)
            {
                answer["result"] = result;
            }
            return Reply.Json(answer);
        }

        /// <summary>The API's answer while it is shut for maintenance (HTTP 503), or null when it is open.</summary>
        private static Reply? Maintenance(GameServer server) => server.Setting("isMaintenance")?.ToString() == "true" ? Reply.Error(503, 503, "Under maintenance") : null;

        /// <summary>The game server's sign-in: by the Telrania session token, by the player's id and device, or a new guest; a banned one is refused (code 405).</summary>
        private static Reply Authenticate(GameServer server, Call call)
        {
            State state = server.State;
            lock (state.Lock)
            {
                if (call.Number("playerMode") != GuestMode || !string.IsNullOrEmpty(call.Get("facebookToken")))
                {
                    return Reply.Error(400, 1, "The Facebook user can't be verified");
                }
                string credential = call.Get("guid") ?? call.Get("udid") ?? call.Get("openUDID") ?? "";
                string token = call.Get("signedToken");
                Player player = !string.IsNullOrEmpty(token)
                    ? state.Players.FirstOrDefault(p => p.AuthToken == token)
                    : state.Players.FirstOrDefault(p => !p.IsStandIn && (p.Id == call.Id("userId") || p.Credential == credential));
                if (player == null && !string.IsNullOrEmpty(token))
                {
                    return Reply.Error(400, 2, "The session token is not valid");
                }
                player ??= state.AddPlayer(credential, null, false);
                if ((server.Setting("Banned") as JsonArray ?? new JsonArray()).Any(b => b?.ToString() == player.Credential || b?.ToString() == player.Id.ToString()))
                {
                    return Reply.Error(400, 405, "The player is banned");
                }
                JsonObject data = PlayerData(player, server.Setting("abTests") as JsonObject);
                data["Auth"]["VersionStatus"] = (int?)server.Setting("VersionStatus") ?? 0;
                return Reply.Json(data);
            }
        }

        /// <summary>The signed-in player as PokerPlayerDTO reads it; UserKey is the key its requests are signed with; the A/B tests are config.json's "abTests" (name to group), none without it.</summary>
        public static JsonObject PlayerData(Player player, JsonObject abTests) => new JsonObject
        {
            ["Id"] = player.Id, ["DisplayName"] = player.Name, ["FirstName"] = player.Name, ["ExternalUserId"] = player.TelraniaId,
            ["ImageUrl"] = player.ImageUrl, ["Division"] = 0,
            ["Auth"] = new JsonObject
            {
                ["UserKey"] = player.SecretKey, ["GameId"] = player.GameId == 0 ? "" : player.GameId.ToString(), ["GameType"] = player.GameId == 0 ? 0 : 4,
                ["Pm"] = GuestMode, ["Ab"] = JsonArrays.Array((abTests ?? new JsonObject()).Select(test => (JsonNode)new JsonObject { ["N"] = test.Key, ["V"] = test.Value?.DeepClone() })),
            },
        };

        /// <summary>login.do: a guest credential opens a session (a first one makes the player); a social credential is refused.</summary>
        private static Reply TelraniaLogin(State state, Call call)
        {
            if (call.Number("credentialTypeId") == FacebookCredential)
            {
                return Service(-5, "The Facebook user can't be verified");
            }
            string credential = call.Get("credentialValue") ?? "";
            lock (state.Lock)
            {
                Player player = state.Players.FirstOrDefault(p => !p.IsStandIn && p.Credential == credential);
                bool first = player == null;
                player ??= state.AddPlayer(credential, null, false);
                player.SessionId = State.Token();
                return Service(0, null, new JsonObject
                {
                    ["sessionInfo"] = new JsonObject { ["sessionId"] = player.SessionId, ["userDbId"] = player.TelraniaId },
                    ["firstLogin"] = first,
                });
            }
        }

        /// <summary>getSessionToken.do: the token the game server's sign-in then carries.</summary>
        private static Reply SessionToken(State state, Call call)
        {
            lock (state.Lock)
            {
                Player player = state.BySession(call);
                if (player == null)
                {
                    return Service(-1104, "Session is not valid");
                }
                player.AuthToken = State.Token();
                return Service(0, null, new JsonObject { ["authToken"] = player.AuthToken });
            }
        }
    }
}
