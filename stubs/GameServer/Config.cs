// Stand-in for the game's config server: /mobile/config.json, the dynamic config as the game's
// DynamicConfigParser reads it (an array of key and value entries). Every service URL key points at
// the stand-in's own path for that service, the messaging keys at its STOMP server, and the feature
// keys take the values that make each job reachable (the rings intro videos are among the remote
// assets); the age gate is off; the support pages are named at the stand-in's own address (the game
// opens them, never fetches). config.json in the data folder (an object of key and value) replaces or
// adds entries, so a try can set one; the stand-in's own settings there are not entries.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Stubs.Servers
{
    internal static class Config
    {
        /// <summary>The settings of config.json that the stand-in reads for itself (login, leagues, GDPR).</summary>
        private static readonly string[] ServerSettings = { "Banned", "abTests", "VersionStatus", "LeagueWeekEnd", "gdpr:consent_required" };

        public static void Register(GameServer server)
        {
            server.Route("mobile", "config.json", call => Reply.Json(Entries(server)));
            // The remote asset packages (Ext), which the config names (RemoteAssetsUrl): blank, as the
            // engine stand-in makes blank scenes of any package.
            server.Route("mobile_assets", "*", call => new Reply(200, "", "application/octet-stream"));
        }

        private static JsonArray Entries(GameServer server)
        {
            var values = new Dictionary<string, string>
            {
                ["ServerEndpoint"] = server.ServiceUrl("api"),
                ["UserServiceUrl"] = server.ServiceUrl("user"),
                ["ProfileServiceUrl"] = server.ServiceUrl("profile"),
                ["RedirectorServiceUrl"] = server.ServiceUrl("redirector"),
                ["rings.service_url"] = server.ServiceUrl("rings"),
                ["SocialServiceUrl"] = server.ServiceUrl("social"),
                ["GiftsMultiplierServiceUrl"] = server.ServiceUrl("gifts"),
                ["CouponServiceUrl"] = server.ServiceUrl("coupons"),
                ["UserBonusesServiceUrl"] = server.ServiceUrl("userbonuses"),
                ["InviteFriendsBonusUrl"] = server.ServiceUrl("invitebonus"),
                ["TableInviteFriendsUrl"] = server.ServiceUrl("tableinvite"),
                ["BonusServiceUrl"] = server.ServiceUrl("bonus"),
                ["SegmentationServiceUrl"] = server.ServiceUrl("segmentation"),
                ["NewPaymentServiceUrl"] = server.ServiceUrl("payment"),
                ["UtilsServiceUrl"] = server.ServiceUrl("utils"),
                ["ConfigBaseUrl"] = server.ServiceUrl("mobile"),
                ["AdviserServiceUrl"] = server.ServiceUrl("adviser"),
                ["MegabonusServiceUrl"] = server.ServiceUrl("megabonus"),
                ["LeagueServiceUrl"] = server.ServiceUrl("league"),
                ["RemoteAssetsUrl"] = server.ServiceUrl("mobile_assets"),
                ["GdprUrl"] = server.ServiceUrl("gdpr"),
                ["SupportPageLinkTemplate"] = server.ServiceUrl("support") + "page?userId={0}",
                ["SupportPageWithTicketLinkTemplate"] = server.ServiceUrl("support") + "ticket?userId={0}",
                ["casino:service_url"] = server.BaseUrl + "casino",
                ["user_score_service"] = server.ServiceUrl("userscore"),
                ["EventStreamEnabled"] = "false",
                ["EventStreamConfigUrl"] = server.ServiceUrl("events"),
                ["EventStreamServiceUrl"] = server.ServiceUrl("events"),
                ["IpAddressServiceUrl"] = server.ServiceUrl("events"),
                ["UseRemoteEventStreamConfig"] = "false",
                ["TelraniaLoginEnabledPercentage"] = "100",
                ["TelraniaLoginEnabledIgnoreErrorsPercentage"] = "0",
                ["agegate"] = "false",
                ["isMaintenance"] = "false",
                ["gamecenterenabled"] = "false",
                ["FbPermissions"] = "public_profile,email,user_friends",
                ["facebook:app_id"] = "0",
                ["facebook:app_namespace"] = "velvadex",
                ["facebook:app_display_name"] = "VelvaDex",
                ["profileEdit"] = "true",
                ["CustomChat"] = "true",
                ["RateUs"] = "true",
                ["NoActionRequest"] = "true",
                ["SocialCenterEnabled"] = "true",
                ["AvailableGiftsLobbyTooltipEnabled"] = "true",
                ["TableInviteDelayPeriodMinutes"] = "1",
                ["rings:available_rings_ids"] = string.Join(",", Leagues.RingIds),
                ["rings:level_limit"] = "1",
                ["rings:feature-intro-video-mobile"] = server.ServiceUrl("mobile_assets") + "rings/intro-mobile.mp4",
                ["rings:feature-intro-video-web"] = server.ServiceUrl("mobile_assets") + "rings/intro-web.mp4",
                ["one_reward:app_key"] = "velvadex",
                ["one_reward:feature_id"] = "1",
                ["messaging:enabled"] = "true",
                ["messaging:effective_attempt_count"] = "3",
                ["messaging:max_lockout"] = "00:30.000",
                ["messaging:handle_pause_resume"] = "true",
                ["messaging:make_relogin_on_unauthorized"] = "true",
                ["messaging:unathorized_timeout"] = "00:05.000",
                ["messaging:stomp_destination"] = "/user/queue/events",
                ["messaging:acknowledge_everything"] = "true",
                ["stage_data:stomp_messaging_server_path"] = "ws://127.0.0.1:" + server.Port + "/stomp",
                ["stage_data:rest_messages_server_path"] = server.ServiceUrl("messages"),
                ["websockets:connect_timeout"] = "00:10.000",
                ["websockets:send_timeout"] = "00:10.000",
                ["websockets:disconnect_timeout"] = "00:10.000",
                ["websockets:ping_interval"] = "00:30.000",
                ["websockets:ping_timeout"] = "00:10.000",
                ["websockets:unanswered_ping_timeout"] = "01:00.000",
                ["websockets:answer_pings"] = "true",
                ["websockets:graceful_close"] = "true",
                ["stomp:parse_binary_payload"] = "false",
                ["stomp:parse_text_payload"] = "true",
                ["stomp:match_subscription_ids"] = "true",
                ["stomp:send_connect"] = "true",
                ["stomp:send_subscribe"] = "true",
                ["stomp:send_unsubscribe"] = "true",
                ["stomp:send_disconnect"] = "true",
                ["rest_messaging:enabled"] = "false",
                ["rest_messaging:connection_fail_attempt_count"] = "3",
                ["rest_messaging:request_interval_ms"] = "5000",
            };
            if (server.ReadDataFile("config.json") is JsonObject overrides)
            {
                foreach (KeyValuePair<string, JsonNode> entry in overrides.Where(e => !ServerSettings.Contains(e.Key)))
                {
                    values[entry.Key] = entry.Value?.ToString();
                }
            }
            var entries = new JsonArray();
            foreach (KeyValuePair<string, string> value in values)
            {
                entries.Add(new JsonObject { ["key"] = value.Key, ["value"] = value.Value });
            }
            return entries;
        }
    }
}
