/*
 * Builds the lobby's league players list on a loaded game and checks its rows against the models
 * it was given. Loaded prepares the game with a small lobby package set and registers the views
 * the list and the megabonus popup create; MegabonusStateTests uses it too. The list is built on
 * the game thread through the marshaller, the test thread waits for a signal, and the table's data
 * model and view tree are then inspected.
 */
using Autofac;
using Evtero;
using Evtero.Threading;
using Xunit;

namespace Tests.Leagues
{
    using System.Linq;
    using Tests.Engine;
    using Answering = Tests.ServerComm.Answering;
    using Game = Evtero.Game;
    using UIFactory = global::britevex.shared.UIFactory;
    using LeaguePlayersListView = global::lorvinor.presenters.LeaguePlayersListView;
    using LeaguePlayerView = global::lorvinor.presenters.LeaguePlayerView;
    using LeaguePlayerModel = global::lorvinor.models.LeaguePlayerModel;

    /// <summary>
    /// The lobby's league table on the engine stand-in's scenes: one row a player, with his place
    /// and league points, the player's own row kept in sight by a sticky copy.
    /// </summary>
    [Collection("TaskUtils")]
    public class LeagueTableTests
    {
        /// <summary>
        /// The lobby package set the loaded game reads: three asset folders, each with hasBip set
        /// and no sub folders.
        /// </summary>
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/SelectTable\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/ext/Megabonus\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>
        /// Registers the views as ExternallyOwned so that the Autofac container does not dispose
        /// them, leaving their lifetime to the scene that holds them.
        /// </summary>
        internal static IContainer Loaded(GameActivity activity)
        {
            return Tests.UI.UIFactoryTests.LoadedGame(activity, PackageConfig, builder =>
            {
                builder.RegisterType<global::sydenor.common.network.WebImageLoader>().SingleInstance();
                builder.RegisterType<LeaguePlayerView>().ExternallyOwned();
                builder.RegisterType<global::lorvinor.presenters.LeagueSeparatorView>().ExternallyOwned();
                builder.RegisterType<global::heat.views.ext.megabonus.ScenePopupActivateDSView>().ExternallyOwned();
            });
        }

        /// <summary>
        /// The user id is "u-" plus the place, and the status is always "STAY"; only isYou tells
        /// the player's own row apart.
        /// </summary>
        private static LeaguePlayerModel Player(string name, double points, int place, bool isYou) =>
            new LeaguePlayerModel("u-" + place, name, "", points, place, "STAY", 0, isYou, new global::lorvinor.leagues.prize.increaseanimation.PrizeModel(), 0, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));

        /// <summary>
        /// Walks the node tree depth first and keeps descending into rows it has found, so rows
        /// nested at any depth are returned as well.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<LeaguePlayerView> Rows(global::Evtero.Scene.V3.AbstractNode node)
        {
            foreach (var child in node.Children)
            {
                if (child is LeaguePlayerView row)
                {
                    yield return row;
                }
                foreach (var inner in Rows(child))
                {
                    yield return inner;
                }
            }
        }

        [Fact]
        public void Each_player_has_a_row_with_his_place_and_points()
        {
            Host.Started(activity =>
            {
                IContainer container = Loaded(activity);
                Game game = activity.Game;
                LeaguePlayersListView list = null;
                LeaguePlayerModel me = null;
                var done = new System.Threading.ManualResetEventSlim();
                ((IMarshaller)game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    var frame = new global::Evtero.Scene.V3.ContainerNode(game, global::Evtero.Scene.SizeMode.Fixed);
                    frame.BoundingRect = new Rectangle(new Size(400, 100));
                    list = new LeaguePlayersListView(game, container.Resolve<UIFactory>(), container.Resolve<global::lorvinor.sound.SoundController>(),
                        Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null));
                    frame.Initialize();
                    frame.AddChild(list);
                    var players = new global::Array<object>();
                    for (int place = 1; place <= 10; place++)
                    {
                        // Points fall by 10 per place, so P8, the player, has 1000 - 80 = 920.
                        var player = Player("P" + place, 1000 - place * 10, place, place == 8);
                        if (place == 8)
                        {
                            me = player;
                        }
                        players.push(player);
                    }
                    list.setData(players);
                    list.centerOnItem(me);
                    done.Set();
                });
                // The wait is capped at 10 seconds, so a stuck game thread fails the test instead
                // of hanging it.
                Assert.True(done.Wait(10000));

                // Reads column 0 of rows 0 to 9 of the table's data model; the cast fails if any
                // entry is not a player model.
                var rows = Enumerable.Range(0, 10).Select(i => list._table.DataModel.Data(new global::Evtero.MVC.Index(i, 0))).Cast<LeaguePlayerModel>().ToList();
                Assert.Equal(10, rows.Count);
                var views = Rows(list._table).ToList();
                // The player's own row has a sticky copy that keeps it in sight while the table scrolls.
                var mine = views.Where(v => v._data == me).ToList();
                // The walk finds 11 row views for the 10 players, and two of them show the
                // player's own model.
                Assert.Equal((11, 2), (views.Count, mine.Count));
                // Both of the player's views show place "8" and 920 formatted the way the game
                // formats amounts.
                Assert.All(mine, v => Assert.Equal(("8", global::lorvinor.utils.TextUtils.amountToString(920, new global::haxe.lang.Null<bool>(false, true))), (v._txtPlace.FormattedTextLine.Text, v._txtBalance.FormattedTextLine.Text)));
            });
        }
    }
}
