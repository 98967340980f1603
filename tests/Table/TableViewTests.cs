using System.Linq;
using Autofac;
using Autofac.Features.ResolveAnything;
using Evtero.Threading;
using Xunit;

namespace Tests.Table
{
    using Tests.Engine;
    using Tests.ServerComm;
    using global::lorvinor.gametable;
    using global::lorvinor.gametable.players;
    using SceneView = global::heat.views.lobby.games.SceneView;

    /// <summary>
    /// The table's view as the table builds it through the controller factory: its seats, board,
    /// pot, action buttons and chats on the table scene.
    /// </summary>
    [Collection("TaskUtils")]
    public class TableViewTests
    {
        /// <summary>Where the config sends the game's services (the casino, the score service).</summary>
        private static string ServicesUrl;

        /// <summary>Segmentation with the slot machine's feature (15140) on.</summary>
        private sealed class SlotFeatureOn : global::haxe.lang.HxObject, global::lorvinor.servercommunication.segmentation.ISegmentationService
        {
            public global::momo.signals.SignalBase0 availableFeaturesUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
            public bool isFeatureAvailable(int featureId) => featureId == 15140;
            public int getFeatureState(int featureId) => featureId == 15140 ? 1 : 0;
        }

        /// <summary>The container the table view was built from, for the checks.</summary>
        private static IContainer Container;

        private const string PackageConfig = "{\"Ext\":[{\"path\":\"assets/Ext/SlotMachine\",\"hasBip\":true,\"subFolders\":[{\"path\":\"assets/Ext/SlotMachine/Slot\",\"hasBip\":true,\"subFolders\":[]}]}],\"lobby\":[{\"path\":\"assets/lobby/Games\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/Sounds\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/common/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>Builds the table view on the game thread and hands it to the checks, also run there.</summary>
        private static void AtTable(System.Action<GameTableViewController, Evtero.Game> check)
        {
            AtTable(null, (table, game) => check(table, game));
        }

        /// <summary>As above, with an action the table builds played on the table's frames before the checks.</summary>
        private static void AtTable(System.Func<GameTableViewController, Evtero.Actions.AbstractAction> play, System.Action<GameTableViewController, Evtero.Game> check)
        {
            Host.Started(activity =>
            {
                IContainer container = global::Tests.UI.UIFactoryTests.LoadedGame(activity, PackageConfig, builder =>
                {
                    builder.RegisterSource(new AnyConcreteTypeNotAlreadyRegisteredSource(t => typeof(global::hxautofac.IInjectable).IsAssignableFrom(t)));
                    builder.RegisterType<global::sydenor.common.ui.NavigationStack>().As<global::core.INavigationStack>().SingleInstance();
                    builder.RegisterType<global::britevex.shared.ControllerFactory>().As<global::britevex.shared.IControllerFactory>().SingleInstance();
                    builder.RegisterType<global::lorvinor.events.EventDispatcher>().AsSelf().As<global::lorvinor.events.IEventDispatcher>().SingleInstance();
                    builder.RegisterType<global::lorvinor.data.providers.UserDataProvider>().AsSelf().As<global::lorvinor.data.providers.IUserDataProvider>().SingleInstance();
                    builder.RegisterType<global::lorvinor.data.providers.ABTestProvider>().AsSelf().As<global::lorvinor.data.providers.IAbTestProvider>().SingleInstance();
                    builder.RegisterType<PlayerModel>().As<IPlayerModel>().AsSelf().SingleInstance();
                    builder.RegisterType<global::britevex.shared.common.model.Balance>().As<global::britevex.shared.common.model.IBalance>().SingleInstance();
                    builder.RegisterType<global::heat.formatting.amount.HeatAmountFormatter>().As<global::lorvinor.formatting.chips.IChipsAmountFormatter>().As<global::lorvinor.formatting.amount.IAmountFormatter>();
                    builder.RegisterType<global::lorvinor.formatting.gametable.GameTableFormatter>().As<global::lorvinor.formatting.gametable.IGameTableFormatter>();
                    builder.RegisterType<global::lorvinor.gametable.chat.playermessage.ShowPlayerMessageInFewOneLineTextNodesStrategy>().As<global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.data.providers.ITableBackgroundProvider>((m, a) => null));
                    builder.RegisterInstance(Answering.Make<global::lorvinor.controllers.analytics.IAnalyticsTracker>((m, a) => null));
                    builder.RegisterInstance(Answering.Make<global::lorvinor.device.keyboard.IKeyboardTracker>((m, a) => null));
                    builder.RegisterInstance(Answering.Make<global::lorvinor.dynamicconfig.IProjectConfig>((m, a) => m.Name == "isCustomChatEnabled" ? (object)true : null));
                    builder.RegisterInstance(Answering.Storage());
                    builder.RegisterInstance(Answering.Make<global::lorvinor.logic.pushnotifications.IAppboyService>((m, a) => null));
                    builder.RegisterInstance(Answering.Make<global::lorvinor.dynamicconfig.IRawDynamicConfig>((m, a) => m.Name == "getString" ? ServicesUrl : null));
                    builder.RegisterInstance(new SlotFeatureOn()).As<global::lorvinor.servercommunication.segmentation.ISegmentationService>();
                    builder.RegisterType<global::lorvinor.common.resources.PrioritizedResourceLoader>().As<global::lorvinor.common.resources.IPrioritizedResourceLoader>().SingleInstance();
                    builder.RegisterType<global::lorvinor.servercommunication.RequestManager>().As<global::lorvinor.servercommunication.IRequestManager>().SingleInstance();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.authentication.services.IRefreshSessionService>((m, a) => null));
                    builder.RegisterType<global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator>().AsSelf().SingleInstance();
                    builder.RegisterModule(new global::heat.gametable.HeatGameTableModule());
                    builder.RegisterModule(new global::heat.rings.RingsModule());
                    builder.RegisterInstance(new LoopbackUris("http://127.0.0.1:9/")).As<global::lorvinor.servercommunication.uriprovider.IUriProvider>();
                    builder.RegisterInstance(Answering.Make<global::lorvinor.leagueservice.IPlayoffsDataProvider>((m, a) => null));
                    builder.RegisterModule(new global::heat.serverpopup.HeatServerPopupModule());
                    builder.RegisterModule(new global::heat.igpromo.InGamePromotionModule());
                    builder.RegisterType<SceneView>().ExternallyOwned();
                });
                Container = container;
                var done = new System.Threading.ManualResetEventSlim();
                System.Exception failed = null;
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    var root = new global::sydenor.common.controllers.infra.ControllerBase();
                    root.setCanvas(activity.Game.RootNode);
                    root.start();
                    container.Resolve<global::britevex.shared.IControllerFactory>().createEx<GameTableViewController>(typeof(GameTableViewController), null)
                        .withCanvas(activity.Game.RootNode).buildAsync(null).continueWith<object>(new Listen(a =>
                        {
                            try
                            {
                                var task = (global::hxasync.Task<GameTableViewController>)a[0];
                                Assert.True(task.get_isSuccessed(), "the table view failed: " + task.get_error());
                                GameTableViewController table = task.get_result().value;
                                root.addController(table);
                                if (play == null)
                                {
                                    check(table, activity.Game);
                                    done.Set();
                                    return;
                                }
                                // The checks are tried again on later frames while the table's own
                                // requests may still be on their way (the machine may be busy).
                                var player = new global::lorvinor.utils.ActionPlayer(table.view.FramePulse);
                                var until = System.DateTime.UtcNow.AddSeconds(10);
                                Listen tryCheck = null;
                                tryCheck = new Listen(b =>
                                {
                                    try
                                    {
                                        check(table, activity.Game);
                                    }
                                    catch (System.Exception) when (System.DateTime.UtcNow < until)
                                    {
                                        player.pushAndWait(new Evtero.Actions.Interval.EmptyIntervalAction(250), null).continueWith<object>(tryCheck, null, null);
                                        return;
                                    }
                                    catch (System.Exception e)
                                    {
                                        failed = e;
                                    }
                                    done.Set();
                                });
                                player.pushAndWait(play(table), null).continueWith<object>(tryCheck, null, null);
                                return;
                            }
                            catch (System.Exception e)
                            {
                                failed = e;
                            }
                            done.Set();
                        }), null, null);
                });
                Assert.True(done.Wait(20000), "no table view");
                if (failed != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
                }
            });
        }

        [Fact]
        public void The_table_seats_the_user_and_five_opponents_and_offers_the_rounds_actions()
        {
            AtTable((table, game) =>
            {
                Assert.Equal(6, table.get_allPlayersViews().length);
                Assert.IsType<GameTableUserViewController>(table.get_allPlayersViews()[0]);

                // Check, bet and fold are offered with the raise amounts; the bet takes the raise slot.
                table.updateActionButtons(new global::Array<int>(new[] { 4, 1, 9 }), null, new global::Array<double>(new[] { 20.0, 40.0, 100.0 }), null, 0, 100, default, default);
                var buttons = Enumerable.Range(0, table._actionButtons.length).Select(i => (global::lorvinor.presenters.PokerActionButtonControl)table._actionButtons[i]).ToArray();
                Assert.Equal(new[] { 4, 1, 9 }, buttons.Select(b => b._model.actionId));
            });
        }

        [Fact]
        public void The_flop_comes_face_up_on_the_board_and_the_bets_gather_in_the_pot()
        {
            AtTable(table =>
            {
                table.setupPlayer(7, "e-7", 2, 900, 100, null);
                return new global::momo.ext.actions.SingleFrameSequence(new global::Array<object>(new object[] { table.showCommunityCardsAnimation(new global::Array<int>(new[] { 12, 25, 38 })), table.collectPotAnimation(300) }));
            }, (table, game) =>
            {
                Assert.Equal(3, table._communityCards.length);
                Assert.All(Enumerable.Range(0, 3), i => Assert.NotNull(((Evtero.Scene.V3.ContainerNode)table._communityCardHolders[i]).FindById<global::lorvinor.presenters.GameTableCardView>("card")));
                Assert.Null(((Evtero.Scene.V3.ContainerNode)table._communityCardHolders[3]).FindById<global::lorvinor.presenters.GameTableCardView>("card"));
                Assert.Equal(300.0, table._model.potAmount);
                Assert.Equal(0.0, ((IPlayerViewController)table.get_allPlayersViews()[2]).get_playerModel().betAmount);
            });
        }

        [Fact]
        public void The_side_chat_sends_a_typed_line_and_a_canned_text_but_no_empty_line()
        {
            AtTable((table, game) =>
            {
                var sent = new System.Collections.Generic.List<string>();
                var chosen = new System.Collections.Generic.List<int>();
                table.sendChatClicked.add(new Listen(a => sent.Add((string)a[0])));
                table.chatMessageSelected.add(new Listen(a => chosen.Add(global::haxe.lang.Runtime.toInt(a[0]))));
                var hello = new global::lorvinor.data.dto.ChatTextDTO();
                hello.id = 5;
                hello.text = "Hello";
                table.setMainChatTexts(new global::Array<object>(new object[] { hello }));
                table.showChat();

                // Custom chat is on, so the first line opens the editor; an empty line goes nowhere.
                var lines = Enumerable.Range(0, table._chatList._lines.length).Select(i => table._chatList._lines[i]).ToArray();
                ((global::heat.views.lobby.games.SceneBtnChatWriteView)lines[0]).btnChatLine.Press();
                Assert.True(table._chatList.panelWriteShowed);
                table._chatList.onSendButtonClicked();
                table._chatList._messageField.set_text("gl all");
                table._chatList.showChatMessageEditor();
                table._chatList.onSendButtonClicked();
                ((global::heat.views.lobby.games.SceneBtnChatLineView)lines[1]).btnChatLine.Press();

                Assert.Equal(new[] { "gl all" }, sent);
                Assert.Equal(new[] { 5 }, chosen);
                Assert.False(table._chatList.panelWriteShowed);
            });
        }

        [Fact]
        public void An_in_game_promotion_the_server_popups_bring_shows_its_badge_on_the_table()
        {
            using var images = new global::Tests.Infra.LoopbackServer(r => (200, "image"));
            global::Poker.Mobile.Infra.Networking.HaxeHttpClient.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
            global::heat.igpromo.InGamePromotionController feature = null;
            AtTable(table =>
            {
                feature = Container.Resolve<global::heat.igpromo.InGamePromotionController>();
                feature.setGameScene(table);
                var popup = new global::lorvinor.data.dto.ServerPopupDTO();
                popup.message = "<promo><id>p1</id><reward>250</reward><state>1</state><oneTimePromo>true</oneTimePromo><logoUrl>" + images.Url + "logo.png</logoUrl></promo>";
                Container.Resolve<global::lorvinor.serverpopup.ServerPopupController>().inGamePromotionReceived.emit(new global::lorvinor.serverpopup.igpromo.data.InGamePromotionData(popup));
                Container.Resolve<global::lorvinor.serverpopup.igpromo.InGamePromotionFeatureModel>().show();
                return new Evtero.Actions.Interval.EmptyIntervalAction(1500);
            }, (table, game) =>
            {
                Assert.True(feature._presenter._visible);
                Assert.True(feature._presenter._activeLogoImage.Visible);
                Assert.Contains(game.ListVisibleNodes(), n => n.Contains("250"));
            });
        }

        [Fact]
        public void The_slot_machine_at_the_table_starts_its_game_and_puts_it_in_the_tables_slot_container()
        {
            global::Poker.Mobile.Infra.Networking.HaxeHttpClient.Initialize(new global::Poker.Mobile.Infra.Networking.SingleInstanceHttpClientProvider());
            using var casino = new global::Tests.Infra.LoopbackServer(r =>
                r.PathAndQuery.Contains("client-types") ? (200, "{\"statusCode\":0,\"data\":[{\"id\":1,\"subGames\":[{\"gameSubTypeId\":7}]}]}")
                : r.PathAndQuery.Contains("free-spin") ? (200, "{\"quantity\":0}")
                : (200, "{\"statusCode\":0,\"data\":{\"userStatus\":{\"balanceInCoins\":5000},\"linesCount\":5,\"gameFeatures\":[{\"type\":\"BET\",\"id\":1,\"value\":20,\"levelId\":0}],\"reelsToSpin\":[[2,3,4,5,6],[2,3,4,5,6],[2,3,4,5,6]],\"lastSpinResult\":{\"viewReels\":[[2,3,4,5,6],[2,3,4,5,6],[2,3,4,5,6]],\"progressiveStates\":[]},\"payTable\":[]}}"));
            ServicesUrl = casino.Url.TrimEnd('/');
            global::lorvinor.gametable.slotMachine.SlotMachineController slot = null;
            AtTable(table =>
            {
                Container.Resolve<global::lorvinor.data.providers.UserDataProvider>().set_telraniaSession(new global::lorvinor.data.providers.TelraniaSession("s-1", "u-7", false));
                slot = Container.Resolve<global::lorvinor.gametable.slotMachine.SlotMachineController>();
                // The slot's package is on the disk, not on an assets server: it is loaded here as
                // the lobby's is, built into the resources as the loader builds it, and its monitor
                // is told it is ready.
                Container.Resolve<global::sydenor.common.resources.ContentManagerResolver>().load("Ext", new Listen(a =>
                {
                    Container.Resolve<global::sydenor.common.resources.ResourceManager>().buildPackage("Ext", "Ext/SlotMachine");
                    Container.Resolve<global::lorvinor.gametable.slotMachine.resources.SlotMachineResourceMonitor>().status = global::lorvinor.common.resources.ResourceMonitorStatus.READY;
                    slot.setGameScene(table);
                }), new global::Array<object>(new object[] { "Ext/SlotMachine" }), null);
                return new Evtero.Actions.Interval.EmptyIntervalAction(1500);
            }, (table, game) =>
            {
                // The feature is on, so the slot asked the casino for its game and started it.
                Assert.Contains(casino.Requests, r => r.Method == "POST" && r.PathAndQuery.StartsWith("/slots/7/startGame"));
                Assert.Equal(5000.0, slot._startGameModel.startGameInfo.balance);
                // The started game's view sits in the slot container the table view holds.
                Assert.NotNull(slot._slotPresenter);
                Evtero.Scene.V3.AbstractNode gameView = (Evtero.Scene.V3.AbstractNode)slot._slotPresenter.view;
                Assert.Same(slot._containerPresenter.get_slotContainer(), gameView.Parent);
            });
        }
    }

    internal static class Pressing
    {
        /// <summary>A finger goes down and up on the button, as a tap on it does.</summary>
        public static void Press(this Evtero.Scene.V3.Widgets.AbstractButtonNode button)
        {
            var touch = new Evtero.Input.Touch(new Evtero.Point(0, 0));
            button.DispatchEvent(new Evtero.Events.TouchEvent(touch));
            button.DispatchEvent(new Evtero.Events.UpEvent(touch));
        }
    }
}
