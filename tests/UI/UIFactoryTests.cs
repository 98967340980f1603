using Autofac;
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Threading;
using Xunit;

namespace Tests.UI
{
    using Tests.Engine;
    using PopupTechnicalView = global::heat.views.common.commonPopups.PopupTechnicalView;
    using SceneView = global::heat.views.ext.megabonus.SceneView;
    using UIFactory = global::britevex.shared.UIFactory;
    using SceneFactory = global::sydenor.common.ui.SceneFactory;
    using GameScreen = global::sydenor.common.screen.GameScreen;
    using ResourceManager = global::sydenor.common.resources.ResourceManager;
    using ContentManagerResolver = global::sydenor.common.resources.ContentManagerResolver;
    using MobileContentManagerResolver = global::sydenor.common.resources.MobileContentManagerResolver;

    /// <summary>
    /// Views built by the UIFactory from their scene paths, over the content managers of a
    /// package that the content resolver loaded, as the game registers them.
    /// </summary>
    [Collection("TaskUtils")]
    public class UIFactoryTests
    {
        // One package, "lobby", with the folders of the scenes the tests build.
        private const string PackageConfig = "{\"lobby\":[{\"path\":\"assets/lobby/CommonPopups\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/Megabonus\",\"hasBip\":true,\"subFolders\":[]},{\"path\":\"assets/lobby/CommonSounds\",\"hasBip\":true,\"subFolders\":[]}]}";

        /// <summary>Loads the package on the game thread and builds the container there.</summary>
        internal static IContainer LoadedGame(GameActivity activity)
        {
            return LoadedGame(activity, PackageConfig, builder =>
            {
                builder.RegisterType<PopupTechnicalView>().ExternallyOwned();
                builder.RegisterType<SceneView>().ExternallyOwned();
                builder.RegisterType<global::heat.views.common.commonPopups.SceneAgeGateView>().ExternallyOwned();
                builder.RegisterType<global::heat.views.common.commonPopups.SceneGenericPopupView>().ExternallyOwned();
                builder.RegisterType<global::sydenor.common.ui.NavigationStack>().As<global::core.INavigationStack>().SingleInstance();
                builder.RegisterType<global::sydenor.common.ui.viewcontext.ViewContextFactory>().SingleInstance();
            });
        }

        /// <summary>
        /// Loads the "lobby" package of the given package config on the game thread, then builds a
        /// container with the content services, the UIFactory, the common sounds and the views that
        /// the caller registers.
        /// </summary>
        internal static IContainer LoadedGame(GameActivity activity, string packageConfig, System.Action<ContainerBuilder> registerViews)
        {
            Game game = activity.Game;
            var gameThread = (IMarshaller)game.Platform.GameThreadEnvironment;
            var loaded = new OnThread();
            ContentManagerResolver resolver = null;
            gameThread.Marshal(() =>
            {
                resolver = new MobileContentManagerResolver(new global::haxe.format.JsonParser(packageConfig).parseRec(), null, null, "en");
                resolver.setupGame(game);
                resolver.load("lobby", loaded, null, null);
            });
            Assert.True(loaded.Ran.Wait(10000));
            Assert.Equal(true, loaded.Argument);

            var builder = new ContainerBuilder();
            builder.RegisterInstance(game).As<Game>().ExternallyOwned();
            builder.RegisterInstance(resolver).As<ContentManagerResolver>();
            builder.RegisterType<ResourceManager>().WithParameter("defaultPackageName", "lobby").SingleInstance();
            builder.RegisterType<GameScreen>().SingleInstance();
            builder.RegisterType<SceneFactory>().WithParameter(new NamedParameter("platformSuffix", null)).SingleInstance();
            builder.RegisterType<UIFactory>().SingleInstance();
            builder.RegisterType<global::heat.views.common.commonSounds.SoundsGenericView>().ExternallyOwned();
            builder.RegisterType<global::lorvinor.sound.SoundController>().SingleInstance();
            registerViews(builder);
            return builder.Build();
        }

        [Fact]
        public void A_view_is_built_on_the_scene_its_path_names_and_binds_its_nodes()
        {
            Host.Started(activity =>
            {
                IContainer container = LoadedGame(activity);
                var gameThread = (IMarshaller)activity.Game.Platform.GameThreadEnvironment;
                gameThread.Marshal(() =>
                {
                    var resources = container.Resolve<ResourceManager>();
                    PopupTechnicalView view = container.Resolve<UIFactory>().createAndInitialize<PopupTechnicalView>(typeof(PopupTechnicalView));

                    // The scene is the one named in the view's SceneResourceAttribute, loaded from
                    // the content manager of its folder, which the view now holds.
                    Assert.Equal("PopupTechnical", view._sceneObject.Id);
                    Assert.Same(resources.getContentManagerUnsafe("CommonPopups"), view.contentManager);
                    Assert.Equal(1, resources.getUsageCount(view.contentManager));
                    Assert.Same(view.btn1, view._sceneObject.FindById<ButtonNode>("btn1"));
                    Assert.Same(view.btn1, view.btn1btnName.Parent);
                    Assert.NotSame(view.btn1btnName, view.btn2btnName);
                    Assert.Same(view.closeBtn, view._sceneObject.FindById<ButtonNode>("CloseBtn"));

                    // Disposing the view lets its content manager go.
                    view.Dispose();
                    Assert.Equal(0, resources.getUsageCount(resources.getContentManagerUnsafe("CommonPopups")));

                    // Ending the container disposes the resource manager, which takes no more work.
                    container.Dispose();
                    Assert.ThrowsAny<System.Exception>(() => resources.getOwnedContentManager("CommonPopups"));
                });
            });
        }

        [Fact]
        public void A_scene_made_for_several_screen_shapes_is_taken_in_the_shape_nearest_the_screen()
        {
            Host.Started(activity =>
            {
                IContainer container = LoadedGame(activity);
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    // The headless screen is 1280x720, so of 3x2, 5x3, 16x9 and 2x1 the nearest is
                    // 16x9, then 5x3.
                    var screen = container.Resolve<GameScreen>();
                    Assert.Equal(global::sydenor.common.screen.ScreenDensityType.XHDPI, screen.getCurrentGameScreenAspectRatioType());
                    Assert.Equal(global::sydenor.common.screen.ScreenDensityType.HDPI, ((global::sydenor.common.screen.AspectRatio)screen.allSupportedScreenRatiosByProximity[1]).get_type());

                    var view = container.Resolve<UIFactory>().createAndInitialize<global::heat.views.common.commonPopups.SceneAgeGateView>(typeof(global::heat.views.common.commonPopups.SceneAgeGateView));
                    Assert.Equal("sceneAgeGate16x9", view._sceneObject.Id);
                });
            });
        }

        [Fact]
        public void A_scene_in_a_folder_the_package_lacks_fails_and_a_given_path_wins_over_the_attribute()
        {
            Host.Started(activity =>
            {
                IContainer container = LoadedGame(activity);
                var gameThread = (IMarshaller)activity.Game.Platform.GameThreadEnvironment;
                gameThread.Marshal(() =>
                {
                    var uiFactory = container.Resolve<UIFactory>();
                    // A view in a folder of no loaded package can't be built.
                    Assert.ThrowsAny<System.Exception>(() => uiFactory.createAndInitialize<global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View>(typeof(global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View)));

                    // The first segment of a given path is the package and is dropped.
                    SceneView view = uiFactory.createWithPath<SceneView>(typeof(SceneView), "Ext/Megabonus/sceneAnother.object", true);
                    Assert.Equal("sceneAnother", view._sceneObject.Id);
                    Assert.Same(container.Resolve<ResourceManager>().getContentManagerUnsafe("Megabonus"), view.contentManager);
                });
            });
        }
    }
}
