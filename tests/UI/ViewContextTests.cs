/*
 * Tests how a view context shows popups over a container node, registers them on the navigation
 * stack and ends them on close, on cancellation or on disposal. They also test how showing
 * behaviours wrap a child node in nested wrapper nodes and undo that wrapping. The two popup tests
 * load a game container through UIFactoryTests.LoadedGame and run all their scene and navigation
 * steps inside a callback passed to Marshal on the game thread environment. The behaviour test
 * builds its nodes on a bare game from Host.NewGame without marshalling. Results are asserted
 * right after each call, so completions must happen within the calls themselves.
 */
using Autofac;
using Evtero;
using Evtero.Scene.V3;
using Evtero.Threading;
using hxasync;
using hxasync.cancellation;
using Xunit;

namespace Tests.UI
{
    using Tests.Engine;
    using SceneGenericPopupView = global::heat.views.common.commonPopups.SceneGenericPopupView;
    using FadeSceneObject = global::evtero.ext.scene.FadeSceneObject;
    using UIFactory = global::britevex.shared.UIFactory;
    using SoundController = global::lorvinor.sound.SoundController;
    using ViewContextFactory = global::sydenor.common.ui.viewcontext.ViewContextFactory;
    using IViewContext = global::sydenor.common.ui.IViewContext;
    using INavigationStack = global::core.INavigationStack;

    /// <summary>
    /// Popups shown in a view context, as the game's controllers show them over their screens.
    /// </summary>
    [Collection("TaskUtils")]
    public class ViewContextTests
    {
        /// <summary>
        /// Builds a popup with an int result over a new SceneGenericPopupView created through the
        /// resolved UIFactory, handing it the view's contentManager and the container's
        /// SoundController. Each call makes its own view, so two popups in one test never share
        /// one.
        /// </summary>
        private static global::sydenor.common.ui.Popup<int> NewPopup(IContainer container)
        {
            SceneGenericPopupView view = container.Resolve<UIFactory>().createAndInitialize<SceneGenericPopupView>(typeof(SceneGenericPopupView));
            return new global::sydenor.common.ui.Popup<int>(view, view.contentManager, container.Resolve<SoundController>());
        }

        [Fact]
        public void A_popup_is_shown_over_the_context_until_it_closes_with_its_result()
        {
            Host.Started(activity =>
            {
                IContainer container = UIFactoryTests.LoadedGame(activity);
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    Game game = activity.Game;
                    // The overlay is attached to the root node, so the context has a place in the
                    // scene. Everything the context shows ends up under this node, which lets the
                    // test check overlay.Children later.
                    var overlay = new ContainerNode(game, 0);
                    game.RootNode.AddChild(overlay);
                    IViewContext context = container.Resolve<ViewContextFactory>().create(overlay, "ViewContext");
                    var navigation = container.Resolve<INavigationStack>();
                    var popup = NewPopup(container);

                    // The task stays incomplete while the popup is open. Its OperationResult tells
                    // a close with a value apart from an end without one.
                    Task<global::core.OperationResult<int>> shown = context.show<int>(popup, CancellationToken.NONE, null, default(global::haxe.lang.Null<bool>));

                    // It sits in the fading dim of the generic showing behaviour, layered by its
                    // draw order, and the back button would close it first.
                    Assert.IsType<FadeSceneObject>(popup.Parent.Parent);
                    // Between the popup and the overlay there are two levels: the popup's own
                    // parent, and above it the fade object, whose parent is the overlay.
                    Assert.Same(overlay, popup.Parent.Parent.Parent);
                    // The draw order of 1000 is set on the fade wrapper, not on the popup itself.
                    Assert.Equal(1000, popup.Parent.Parent.DrawOrder);
                    // Showing pushed exactly one entry onto the shared navigation stack resolved
                    // from the container.
                    Assert.Equal(1, navigation.get_length());
                    Assert.False(shown.get_isCompleted());

                    // doClose finishes the task synchronously, because the result is read on the
                    // next line without awaiting anything.
                    popup.doClose(7);
                    Assert.True(shown.get_result().value.isCompleted);
                    Assert.Equal(7, shown.get_result().value.value);
                    // Closing removes the whole wrapper chain from the overlay, disposes the popup
                    // and pops its navigation entry, bringing the length back to 0.
                    Assert.Empty(overlay.Children);
                    Assert.True(popup.IsDisposed);
                    Assert.Equal(0, navigation.get_length());
                });
            });
        }

        [Fact]
        public void A_cancelled_token_or_a_disposed_context_ends_a_popup_without_a_result()
        {
            Host.Started(activity =>
            {
                IContainer container = UIFactoryTests.LoadedGame(activity);
                ((IMarshaller)activity.Game.Platform.GameThreadEnvironment).Marshal(() =>
                {
                    // This overlay is never added to the root node; the test only inspects its
                    // children.
                    var overlay = new ContainerNode(activity.Game, 0);
                    IViewContext context = container.Resolve<ViewContextFactory>().create(overlay, "ViewContext");
                    // Both optional constructor arguments are passed as Null values holding
                    // nothing.
                    var stop = new CancellationTokenSource(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
                    var first = NewPopup(container);
                    var second = NewPopup(container);

                    Task<global::core.OperationResult<int>> firstShown = context.show<int>(first, stop.get_token(), null, new global::haxe.lang.Null<bool>(false, true));
                    Task<global::core.OperationResult<int>> secondShown = context.show<int>(second, CancellationToken.NONE, null, default(global::haxe.lang.Null<bool>));
                    // With two popups shown, the navigation stack still holds only one entry.
                    Assert.Equal(1, container.Resolve<INavigationStack>().get_length());

                    // Cancelling the first popup's token completes its task at once, with an
                    // OperationResult whose isCompleted is false, so no value was delivered. The
                    // second popup is untouched and stays pending.
                    stop.cancel();
                    Assert.False(firstShown.get_result().value.isCompleted);
                    Assert.False(secondShown.get_isCompleted());

                    // Disposing the context ends the remaining popup the same way: its task
                    // completes without a result, the overlay is emptied and the navigation stack
                    // drops to 0.
                    context.Dispose();
                    Assert.False(secondShown.get_result().value.isCompleted);
                    Assert.Empty(overlay.Children);
                    Assert.Equal(0, container.Resolve<INavigationStack>().get_length());
                });
            });
        }

        [Fact]
        public void Showing_behaviours_wrap_the_child_from_the_inside_out_and_undo_it_in_its_remove_mode()
        {
            // This test runs on the test thread against a fresh game, because it only builds and
            // disposes scene nodes.
            Game game = Host.NewGame();
            var view = new ContainerNode(game, 0);
            var child = new ContainerNode(game, 0);

            // A snapshot behind everything, the dim inside it, the scale-in around the child.
            var snapshotBack = global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.get_snapshotBackShowingBehavior();
            // show returns the IDisposable that undoes the wrapping. Disposing it is the only way
            // these nodes leave the view.
            System.IDisposable shown = snapshotBack.show(view, child);
            // The snapshot object is the view's single child, and the chain is child, wrapper,
            // fade object, a fourth node, then the view, four parents up from the child.
            Assert.IsType<global::sydenor.common.ui.controls.SnapshotBackSceneObject>(System.Linq.Enumerable.Single(view.Children));
            Assert.IsType<FadeSceneObject>(child.Parent.Parent);
            Assert.Same(view, child.Parent.Parent.Parent.Parent);
            // By default removal disposes the child along with its wrappers.
            shown.Dispose();
            Assert.Empty(view.Children);
            Assert.True(child.IsDisposed);

            // Kept by its owner, a child leaves without being disposed.
            var kept = new ContainerNode(game, 0);
            // The builder chain sets the remove mode before scaling; showing returns an
            // IDisposable, just as the ready-made behaviour does.
            System.IDisposable again = global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper.build(view, kept).withChildRemoveMode(global::Evtero.Components.ComponentRemoveMode.Remove).withScale(new global::sydenor.common.ui.viewcontext.ScaleSettings(500, 0.5, 1)).show();
            again.Dispose();
            Assert.Empty(view.Children);
            // With ComponentRemoveMode.Remove the child is only detached, so it has no parent and
            // is not disposed, unlike the child in the first half of the test.
            Assert.Null(kept.Parent);
            Assert.False(kept.IsDisposed);
        }
    }
}
