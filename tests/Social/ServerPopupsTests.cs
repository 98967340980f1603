/*
 * Hosts the game's server popup module in an Autofac container on a started game. Tests hand
 * ServerPopupDTOs to ServerPopupController, tap through the views, and check the listener results
 * and the loopback server's requests. Lobby builds the container through
 * UIFactoryTests.LoadedGame. Then, on the game thread, it adds a canvas, a lobby view context, and
 * a started controller with one listener per result type. Tests therefore create it inside
 * Host.Started and call the controller through OnGame. Popup builds a DTO whose type is cut from
 * the message's leading t tag.
 */
using System;
using System.Linq;
using Autofac;
using Autofac.Features.ResolveAnything;
using Evtero.Threading;
using Xunit;

namespace Tests.Social
{
    using System.Collections.Generic;
    using Tests.Engine;
    using Tests.Infra;
    using Tests.ServerComm;
    using Game = Evtero.Game;
    using ServerPopupController = global::lorvinor.serverpopup.ServerPopupController;
    using ServerPopupResult = global::lorvinor.serverpopup.ServerPopupResult;
    using ServerPopupResultType = global::lorvinor.serverpopup.ServerPopupResultType;
    using ServerPopupDTO = global::lorvinor.data.dto.ServerPopupDTO;

    /// <summary>
    /// Server popups as the lobby and the table hand them to ServerPopupController, in a container
    /// of the game's server popup module and views: each popup shows through the controller its
    /// type maps to, its result reaches the listeners, and the server is told it was seen.
    /// </summary>
    [Collection("TaskUtils")]
    public class ServerPopupsTests
    {
        /// <summary>
        /// Asset folders loaded into the lobby: the rate-us and mission popup folders and the
        /// common sounds.
        /// </summary>
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/Popups/RateUs\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/Popups/Mission\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>
        /// The lobby's services the popups and the social screens use, against the loopback
        /// server, on the package's scenes, and a started ServerPopupController over a canvas on
        /// the game's root node (its view context is the one other controllers take too).
        /// </summary>
        internal sealed class Lobby
        {
            /// <summary>
            /// Resolves everything registered in the constructor. SocialCenterTests also resolves
            /// its controllers through it.
            /// </summary>
            public readonly IContainer Container;
            public readonly Game Game;
            /// <summary>
            /// Assigned on the game thread inside the constructor's OnGame action.
            /// </summary>
            public ServerPopupController Popups;
            public global::sydenor.common.ui.IViewContext Context;
            /// <summary>
            /// Filled by Heard on whatever thread the controller calls it from, which is why adds
            /// are locked.
            /// </summary>
            public readonly List<ServerPopupResult> Results = new List<ServerPopupResult>();

            public Lobby(GameActivity activity, string serverUrl, string packageConfig, Action<ContainerBuilder> more = null)
            {
                Game = activity.Game;
                // The HTTP client is initialized before the container is built and anything in it
                // can send a request.
                Poker.Mobile.Infra.Networking.HaxeHttpClient.Initialize(new Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
                var user = new global::lorvinor.data.providers.UserDataProvider(new global::lorvinor.events.EventDispatcher());
                // userId 7 and the session's ext-7 id end up in requests; SocialCenterTests finds
                // ext-7 in the invite body.
                user.userId = 7;
                user.set_telraniaSession(new global::lorvinor.data.providers.TelraniaSession("s-1", "ext-7", false));
                // packageConfig chooses the asset folders, and the builder action adds the
                // registrations below.
                Container = Tests.UI.UIFactoryTests.LoadedGame(activity, packageConfig, builder =>
                {
                    builder.RegisterModule(new global::heat.views.ViewsModule());
                    builder.RegisterModule(new global::heat.serverpopup.HeatServerPopupModule());
                    // SingleInstance keeps one navigation stack, view context factory, controller
                    // factory, event dispatcher and request manager for every resolve in this
                    // container.
                    builder.RegisterType<global::sydenor.common.ui.NavigationStack>().As<global::core.INavigationStack>().SingleInstance();
                    builder.RegisterType<global::sydenor.common.ui.viewcontext.ViewContextFactory>().SingleInstance();
                    builder.RegisterType<global::britevex.shared.ControllerFactory>().SingleInstance();
                    builder.RegisterType<global::lorvinor.events.EventDispatcher>().AsSelf().As<global::lorvinor.events.IEventDispatcher>().SingleInstance();
                    builder.RegisterType<global::lorvinor.servercommunication.RequestManager>().AsSelf().As<global::lorvinor.servercommunication.IRequestManager>().SingleInstance();
                    // Every request URI points at the loopback server.
                    builder.RegisterInstance(new LoopbackUris(serverUrl)).As<global::lorvinor.servercommunication.uriprovider.IUriProvider>();
                    builder.RegisterInstance(user);
                    builder.RegisterInstance(Answering.Make<global::lorvinor.data.memprovider.ICredentialsStorage>((m, a) => "secret")).As<global::lorvinor.data.memprovider.ICredentialsStorage>();
                    // getUserAgent gets its own answer, and every other manifest call returns 2.0.
                    builder.RegisterInstance(Answering.Make<global::lorvinor.data.memprovider.IApplicationManifest>((m, a) => m.Name == "getUserAgent" ? "VelvaDex/2.0" : "2.0")).As<global::lorvinor.data.memprovider.IApplicationManifest>();
                    builder.RegisterInstance(Answering.Storage()).As<global::lorvinor.storage.IStorage>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => null)).As<global::lorvinor.dynamicconfig.IProjectConfig>();
                    // getStringOrDefault returns its second argument, and every other call returns
                    // null.
                    builder.RegisterInstance(Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getStringOrDefault" ? a[1] : null)).As<global::lorvinor.dynamicconfig.IRawDynamicConfig>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null)).As<global::lorvinor.authentication.services.IRefreshSessionService>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null)).As<global::lorvinor.controllers.analytics.IAnalyticsTracker>();
                    builder.RegisterType<global::lorvinor.controllers.ClaimSpecialActionService>().As<global::lorvinor.controllers.IClaimSpecialActionService>();
                    // Any concrete IInjectable type not registered above is built on demand, so
                    // unregistered injectable types still resolve.
                    builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(type => typeof(global::hxautofac.IInjectable).IsAssignableFrom(type)));
                    // Invoked last, so a test's registrations come after the defaults above and
                    // Autofac prefers them for the same service.
                    more?.Invoke(builder);
                });
                // The scene node and the controller are built on the game thread.
                OnGame(() =>
                {
                    var canvas = new Evtero.Scene.V3.ContainerNode(Game, Evtero.Scene.SizeMode.Expanding);
                    Game.RootNode.AddChild(canvas);
                    // The context is created over the canvas under the name lobby and kept in
                    // Context so other controllers can use the same one.
                    var context = Container.Resolve<global::sydenor.common.ui.viewcontext.ViewContextFactory>().create(canvas, "lobby");
                    Context = context;
                    // Built through ControllerFactory with that context, then started before any
                    // listener is attached.
                    Popups = Container.Resolve<global::britevex.shared.ControllerFactory>().createEx<ServerPopupController>(typeof(ServerPopupController), null).withContext(context).build();
                    Popups.start();
                    // One listener per result type, all adding to the same Results list.
                    foreach (ServerPopupResultType type in new[] { ServerPopupResultType.CLOSED, ServerPopupResultType.PLAY_NOW, ServerPopupResultType.ERROR })
                    {
                        Popups.registerListener(type, new Heard(Results));
                    }
                });
            }

            /// <summary>
            /// Runs the action on the game thread through the platform's marshaller.
            /// </summary>
            public void OnGame(Action action) => ((IMarshaller)Game.Platform.GameThreadEnvironment).Marshal(action);

            /// <summary>
            /// WaitUntil keeps trying Game.Tap on the id, so a view that is not built yet does not
            /// fail the tap at once.
            /// </summary>
            public void Tap(string id) => Tests.Start.StartedGame.WaitUntil(() => Game.Tap(id), "a tap on " + id, Game);
        }

        /// <summary>
        /// Listener the controller invokes with a ServerPopupResult as its object argument. The
        /// double argument is not used.
        /// </summary>
        private sealed class Heard : global::haxe.lang.Function
        {
            private readonly List<ServerPopupResult> _results;

            public Heard(List<ServerPopupResult> results) : base(1, 0) => _results = results;

            public override object __hx_invoke1_o(double f, object d)
            {
                lock (_results) _results.Add((ServerPopupResult)d);
                return null;
            }
        }

        /// <summary>
        /// ExtractType fills type from the message, the same way DataMapper does in
        /// ServerPopupDataTests.
        /// </summary>
        internal static ServerPopupDTO Popup(double seq, string message) => new ServerPopupDTO { message = message, Seq = seq, type = ExtractType(message), timestamp = global::system._DateTime.DateTime_Impl_.get_utcNow().get_timestamp() * 0.001 };

        /// <summary>
        /// Takes the text between &lt;t&gt; and &lt;/t&gt;. For "&lt;t&gt;19&lt;/t&gt;", IndexOf
        /// gives 5, so Substring(3, 2) is "19". The message must start with &lt;t&gt; and contain
        /// &lt;/t&gt;, or the length comes out wrong or negative.
        /// </summary>
        private static string ExtractType(string message) => message.Substring(3, message.IndexOf("</t>") - 3);

        [Fact]
        public void A_rate_us_popup_rated_well_and_then_in_the_store_tells_the_server_and_is_consumed()
        {
            Host.Started(activity =>
            {
                using var server = new LoopbackServer(r => (200, "{}"));
                // Counts every call into the rate-app logic; the test expects exactly one, made
                // through the rate button.
                var openedStore = 0;
                var lobby = new Lobby(activity, server.Url, PackageConfig, builder =>
                {
                    builder.RegisterInstance(Answering.Make<global::lorvinor.logic.rateapp.IRateAppLogic>((m, a) => { openedStore++; return null; })).As<global::lorvinor.logic.rateapp.IRateAppLogic>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.controllers.openurl.IOpenUrlLogic>((m, a) => null)).As<global::lorvinor.controllers.openurl.IOpenUrlLogic>();
                });

                // One popup with Seq 7 goes through handleAllPopups. Its seq is looked for later
                // in the consumption request.
                lobby.OnGame(() => lobby.Popups.handleAllPopups(new global::Array<object>(new object[] { Popup(7, "<t>19</t>") })));
                // Five stars first, then the rate button.
                lobby.Tap("btnStar5");
                lobby.Tap("btnRate");
                // Waits for the request that tells the server the popup was consumed.
                Tests.Start.StartedGame.WaitUntil(() => server.Requests.Any(r => r.PathAndQuery.Contains("UpdatePopupConsumption")), "the popup seen");

                Assert.Equal(1, openedStore);
                var result = Assert.Single(lobby.Results);
                Assert.Same(ServerPopupResultType.CLOSED, result.type);
                // The CLOSED result carries a RateUsActionType with type "4" and starsCount "5",
                // the five stars tapped.
                Assert.Equal(("4", "5"), (((global::lorvinor.presenters.popup.rateus.RateUsActionType)result.data).type, ((global::lorvinor.presenters.popup.rateus.RateUsActionType)result.data).starsCount));
                // Query and body are joined and unescaped so the checks below match whichever part
                // carries the field.
                string[] asked = server.Requests.Select(r => Uri.UnescapeDataString(r.PathAndQuery + r.Body)).ToArray();
                Assert.Contains(asked, r => r.Contains("ClaimSpecialAction") && r.Contains("UpdateRateUsAppVersion"));
                Assert.Contains(asked, r => r.Contains("UpdatePopupConsumption") && r.Contains("7"));
                // The popup is consumed, so nothing is left in the queue.
                Assert.False(lobby.Popups.get_hasPopupsInQueue());
            });
        }

        [Fact]
        public void Of_the_tables_popups_the_highest_new_level_up_is_kept_and_each_mission_is_taken_once_by_the_controller_its_layout_names()
        {
            Host.Started(activity =>
            {
                using var server = new LoopbackServer(r => (200, "{}"));
                // The table reuses the same Lobby setup.
                var table = new Lobby(activity, server.Url, PackageConfig);
                // Two popups with cl levels 3 and 5, a timer mission, a mission with an unknown
                // layout and appear 0, and one more popup with its own t value.
                global::Array<object> round = new global::Array<object>(new object[]
                {
                    Popup(1, "<t>11</t><cl>3</cl>"), Popup(2, "<t>11</t><cl>5</cl>"),
                    Popup(3, "<t>24</t><layout>timer</layout><timer><timeLeft>60</timeLeft><position>1</position></timer>"),
                    Popup(4, "<t>24</t><layout>unknown</layout><appear>0</appear>"),
                    Popup(5, "<t>19</t>"),
                });

                // The same round is handed in twice; the second pass must not add any popup the
                // first one kept.
                table.OnGame(() => table.Popups.handleGameTablePopups(round));
                table.OnGame(() => table.Popups.handleGameTablePopups(round));

                // Of cl 3 and cl 5, only cl 5 is kept, and only once. _lastLevel records 5.
                var levelUp = (global::lorvinor.serverpopup.IServerPopup)Assert.Single(table.Popups._levelupPopups.__a.Take(table.Popups._levelupPopups.length));
                Assert.Equal(("5", 5d), (levelUp.getField("cl", "0"), table.Popups._lastLevel));
                // The timer layout makes a TimerMissionPopupController the current mission
                // controller. No mission remains in _missionPopups, and exactly one waits in
                // _pendingMissionPopups.
                Assert.IsType<global::heat.serverpopup.mission.timer.TimerMissionPopupController>(table.Popups._currenMissionPopupController);
                Assert.Equal(0, table.Popups._missionPopups.length);
                Assert.Equal(1, table.Popups._pendingMissionPopups.length);

                // A later cl of 4 is below _lastLevel 5, so it adds no popup and the level stays
                // 5.
                table.OnGame(() => table.Popups.handleGameTablePopups(new global::Array<object>(new object[] { Popup(6, "<t>11</t><cl>4</cl>") })));
                Assert.Equal(1, table.Popups._levelupPopups.length);
                Assert.Equal(5d, table.Popups._lastLevel);
            });
        }
    }
}
