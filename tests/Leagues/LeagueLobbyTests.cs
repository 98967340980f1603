/*
 * Drives a real LeagueService over HTTP against a loopback server that routes answers by request
 * path. One builder wires the service's communicators, its configuration and a user session, and
 * each test then runs a service call through Game.Run and reads the service's state. The tests
 * cover the lobby read, the leagues list, playoffs and the hall of fame, and league end bonuses. A
 * switchable failing answer shows that data read earlier survives a later failure. The TaskUtils
 * collection keeps these tests from running in parallel with the other tests in that collection.
 */
using System;
using System.Linq;
using Tests.Infra;
using Tests.ServerComm;
using Xunit;

namespace Tests.Leagues
{
    using global::lorvinor.leagueservice;
    using global::lorvinor.servercommunication;
    using global::lorvinor.data.providers;
    using global::lorvinor.events;

    /// <summary>
    /// The player's league as the lobby shows it: the league service's lobby for the signed-in
    /// player, then its list of leagues, read from the URL the config names; a failed lobby keeps
    /// what was read before.
    /// </summary>
    [Collection("TaskUtils")]
    public class LeagueLobbyTests
    {
        /// <summary>
        /// The lobby answer for u-7: league 12 named "Gold", not a playoff, with a two-row score
        /// table in which Ann is first with 900 and u-7 is second with 450.
        /// </summary>
        private const string Lobby =
            "{\"service\":{\"statusCode\":0},\"result\":{\"userId\":\"u-7\"," +
            "\"league\":{\"leagueId\":12,\"displayName\":\"Gold\",\"isPlayoff\":false}," +
            "\"scoreTable\":[{\"userId\":\"u-3\",\"name\":\"Ann\",\"position\":1,\"winningPoints\":900}," +
            "{\"userId\":\"u-7\",\"name\":\"Me\",\"position\":2,\"winningPoints\":450}]}}";

        /// <summary>
        /// Three leagues: 12 is a regular league, while 20 and 21 are playoff leagues, and 21 is
        /// the last playoff in the list.
        /// </summary>
        private const string Leagues =
            "{\"service\":{\"statusCode\":0},\"result\":{\"leagues\":[" +
            "{\"info\":{\"leagueId\":12,\"isPlayoff\":false}},{\"info\":{\"leagueId\":20,\"isPlayoff\":true}},{\"info\":{\"leagueId\":21,\"isPlayoff\":true}}]}}";

        /// <summary>
        /// Leagues that carry a division and a league group, which the league end bonus uses to
        /// name the leagues it moves between: 12 is Gold II and 20 is Platinum I.
        /// </summary>
        private const string GroupedLeagues =
            "{\"service\":{\"statusCode\":0},\"result\":{\"leagues\":[" +
            "{\"info\":{\"leagueId\":12,\"leagueGroupDivision\":\"II\",\"isPlayoff\":false},\"leagueGroup\":{\"id\":3,\"name\":\"Gold\",\"giftMultiplier\":1.5,\"giftsLimit\":20}}," +
            "{\"info\":{\"leagueId\":20,\"leagueGroupDivision\":\"I\",\"isPlayoff\":true},\"leagueGroup\":{\"id\":4,\"name\":\"Platinum\",\"giftMultiplier\":2,\"giftsLimit\":30}}]}}";

        /// <summary>The user bonuses service lists the player's bonuses as a bare array.</summary>
        private const string UserBonuses =
            "[{\"id\":501,\"bonusTypeId\":97,\"additionalData\":{\"leagueIdBefore\":12,\"leagueIdAfter\":20,\"position\":1,\"prizeAmount\":5000,\"subdivisionId\":77}}," +
            "{\"id\":502,\"bonusTypeId\":136,\"skuUnits\":[{\"skuId\":84,\"additionalData\":{\"amount\":30}}],\"additionalData\":{\"subdivisionId\":77}}," +
            "{\"id\":503,\"bonusTypeId\":118,\"additionalData\":{\"rewardAmount\":100}}]";

        /// <summary>
        /// Builds the service against one base URL: league requests go to the URL itself and bonus
        /// requests go to url + "bonuses/", so the server can tell them apart by the "/bonuses/"
        /// prefix. The session is s-1 for user u-7, and the refresh-session dependency answers null
        /// to every call.
        /// </summary>
        private static LeagueService Service(string url)
        {
            // Only getStringOrDefault("LeagueServiceUrl", …) yields the server URL; every other
            // call gets back its own last argument, or null when it has none.
            var raw = Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getStringOrDefault" && (string)a[0] == "LeagueServiceUrl" ? url : a.LastOrDefault());
            var config = Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name == "getRawDynamicConfig" ? raw : null);
            var user = new UserDataProvider(new EventDispatcher());
            user.set_telraniaSession(new TelraniaSession("s-1", "u-7", false));
            var communicator = new LeagueServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user,
                Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null),
                new LeagueServiceRequestFactory(new LeagueServiceConfigWrapper(config, new LoopbackUris(url))));
            var bonuses = new global::heat.bonus.BonusService(new global::heat.bonus.serverintegration.BonusServiceCommunicator(new RequestManager(new EventDispatcher()), new EventDispatcher(), user,
                Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null),
                new global::heat.bonus.serverintegration.BonuseServiceRequestFactory(new LoopbackUris(url + "bonuses/"))));
            return new LeagueService(communicator, bonuses, Answering.Storage());
        }

        [Fact]
        public void The_players_league_and_its_score_table_come_from_the_lobby_and_the_leagues_list_follows()
        {
            // Paths starting with the player's lobby path get the lobby, paths starting with
            // "/leagues" get the leagues list, and everything else gets an empty object.
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.StartsWith("/users/u-7/lobby") ? Lobby : r.PathAndQuery.StartsWith("/leagues") ? Leagues : "{}"));
            var service = Service(server.Url);

            Game.Run(() => service.updateLeagueData(null));

            Assert.True(service.get_hasLeagueData());
            Assert.Equal((12, "Gold"), (service.leagueData.league.leagueId, service.leagueData.league.displayName));
            var competitors = service.get_leagueCompetitors();
            // The competitors come from the lobby's score table in its order: Ann comes first,
            // there are two entries, and the second entry, u-7, has 450 points.
            Assert.Equal(("Ann", 2, 450.0), (((global::lorvinor.leagueservice.data.league.LeagueCompetitorDto)competitors[0]).name, competitors.length, ((global::lorvinor.leagueservice.data.league.LeagueCompetitorDto)competitors[1]).winningPoints));
            // The session id set in Service reaches the query string of the first request.
            Assert.Contains("sessionId=s-1", server.Requests.First().PathAndQuery);
            // The last playoff league of the list is the final.
            Assert.Equal((true, false, true, false), (service.checkPlayoffsFinalLeagueId(21), service.checkPlayoffsFinalLeagueId(20), service.checkPlayoffLeagueId(20), service.get_isPlayoffsFinalStage()));
        }

        [Fact]
        public void A_failed_lobby_keeps_the_league_read_before()
        {
            bool failing = false;
            // The failure is signalled in the body (statusCode -7) while HTTP stays 200, so the
            // service's own status handling is what gets exercised.
            using var server = new LoopbackServer(r => failing ? (200, "{\"service\":{\"statusCode\":-7,\"errorDescription\":\"down\"}}") : (200, r.PathAndQuery.StartsWith("/users/") ? Lobby : Leagues));
            var service = Service(server.Url);
            Game.Run(() => service.updateLeagueData(null));

            failing = true;
            Game.Run(() => service.updateLeagueData(null));

            // The second update failed, yet the league from the first update is still there.
            Assert.Equal(12, service.leagueData.league.leagueId);
        }

        [Fact]
        public void The_playoffs_to_come_and_the_hall_of_fame_are_read_and_a_failed_read_keeps_them()
        {
            const string Playoffs = "{\"service\":{\"statusCode\":0},\"result\":[{\"startDate\":1000,\"endDate\":2000,\"finalInitialPrizePool\":500000,\"playoffPeriodText\":\"May 1 - 7\"}]}";
            const string HallOfFame = "{\"service\":{\"statusCode\":0},\"result\":[{\"userName\":\"Ann\",\"trophies\":4},{\"userName\":\"Bob\",\"trophies\":2}]}";
            bool failing = false;
            // "/playoff/hallOfFame" is checked before "/playoff" because the shorter prefix
            // matches both paths.
            using var server = new LoopbackServer(r => failing ? (200, "{\"service\":{\"statusCode\":-7}}") : (200, r.PathAndQuery.StartsWith("/playoff/hallOfFame") ? HallOfFame : r.PathAndQuery.StartsWith("/playoff") ? Playoffs : "{}"));
            var service = Service(server.Url);

            Game.Run(() => service.loadPlayoffs(null));
            failing = true;
            // This second load fails for both reads; the asserts below see only what the first
            // load stored.
            Game.Run(() => service.loadPlayoffs(null));

            var next = (global::lorvinor.leagueservice.data.playoff.PlayoffSettingsDto)service.playoffs[0];
            Assert.Equal((1, 2000.0, 500000.0, "May 1 - 7"), (service.playoffs.length, next.endDate, next.finalInitialPrizePool, next.playoffPeriodText));
            Assert.Equal((2, "Ann", 4), (service.hallOfFame.length, ((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO)service.hallOfFame[0]).userName, ((global::lorvinor.leagueservice.data.playoff.HallOfFameUserDTO)service.hallOfFame[0]).trophies));
        }

        [Fact]
        public void A_league_end_bonus_names_the_leagues_before_and_after_and_carries_the_crowns_of_its_subdivision()
        {
            using var server = new LoopbackServer(r => (200, r.PathAndQuery.StartsWith("/bonuses/") ? UserBonuses : r.PathAndQuery.StartsWith("/leagues") ? GroupedLeagues : "{}"));
            var service = Service(server.Url);

            // Game.Run returns the value of the task it ran, here the array of league end bonuses.
            var bonuses = Game.Run(() => service.getLeagueEndBonuses(null));

            // Of the three bonuses only 501 becomes a league end bonus; 502 attaches to it, and
            // 503 is dropped.
            Assert.Equal(1, bonuses.length);
            var bonus = (global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData)bonuses[0];
            // leagueIdBefore 12 resolves in the grouped list to group Gold, division II, not a
            // playoff.
            Assert.Equal((501.0, 5000.0, "Gold", "II", false), (bonus.bonusId, bonus.prizeAmount, bonus.leagueGroupNameBefore, bonus.leagueDivisionBefore, bonus.isLeaguePlayoffBefore));
            // leagueIdAfter 20 resolves to group 4, Platinum, a playoff, with multiplier 2 and a
            // limit of 30.
            Assert.Equal((4, "Platinum", true, 2.0, 30), (bonus.leagueGroupIdAfter, bonus.leagueGroupNameAfter, bonus.isLeaguePlayoffAfter, bonus.giftMultiplier, bonus.giftsLimit));
            // Bonus 502 shares subdivisionId 77 with 501; its sku unit amount of 30 becomes the
            // crowns and its id becomes the related id.
            Assert.Equal((30, 502.0), (bonus.relatedCrownsBonus, bonus.relatedCrownsBonusId));
        }
    }
}
