using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Autofac.Core;
using Xunit;

namespace Tests.Leagues
{
    /// <summary>
    /// The leagues and rings modules in the game's own container, as the start builds it: each
    /// class they register, and each controller of theirs that the lobby and the table build,
    /// can be made from what the container holds.
    /// </summary>
    [Collection("TaskUtils")]
    public class LeagueModulesTests
    {
        private static readonly System.Type[] BuiltControllers =
        {
            typeof(global::heat.lobby.league.LeaguesInLobbyController), typeof(global::heat.leagueinfo.LeagueInfoPopupController),
            typeof(global::lorvinor.leagues.leagueend.LeagueEndPopupController), typeof(global::lorvinor.leagues.playoffs.schedule.PlayoffsSchedulePopupController),
            typeof(global::lorvinor.targetlist.TargetListController), typeof(global::heat.rings.ringcompletion.RingAchievedController),
        };

        [Fact]
        public void Each_class_the_leagues_and_rings_modules_register_and_each_of_their_controllers_resolves_in_the_games_container()
        {
            var area = new ContainerBuilder();
            area.RegisterModule(new global::heat.bootstrap.HeatLeaguesModule());
            area.RegisterModule(new global::heat.rings.RingsModule());
            IEnumerable<System.Type> registered = area.Build().ComponentRegistry.Registrations.SelectMany(r => r.Services).OfType<TypedService>().Select(s => s.ServiceType);
            var failed = new System.Collections.Generic.List<string>();

            using (var game = new Tests.Start.StartedGame())
            {
                game.OnGame(() =>
                {
                    // A prize animation strategy is made for the config its factory gives.
                    var config = new TypedParameter(typeof(global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationConfig), game.Container.Resolve<global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayerPrizeIncreaseAnimationAbConfig>());
                    foreach (System.Type type in registered.Concat(BuiltControllers).Distinct())
                    {
                        try
                        {
                            game.Container.Resolve(type, config);
                        }
                        catch (Exception e)
                        {
                            failed.Add(type.Name + ": " + (e.InnerException ?? e).Message.Split('\n')[0] + " | " + e.Message);
                        }
                    }
                });
            }

            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }
    }
}
