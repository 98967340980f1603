using System;
using System.Linq;
using Evtero;
using Evtero.Content;
using Evtero.Resource.Package;
using Evtero.Scene.V3;
using Xunit;

namespace Tests.Engine
{
    using SceneFastPurchase2View = global::heat.views.lobby.popups.fastPurchase.SceneFastPurchase2View;
    using FadeSceneObject = global::evtero.ext.scene.FadeSceneObject;

    /// <summary>Views of the game bound to scenes that the engine loads, and the input they take.</summary>
    public class ViewTests
    {
        private static SceneFastPurchase2View LoadView(Game game)
        {
            var contentManager = new ContentManagerNode(null);
            contentManager.AddContent(new PackageContentManager(game, new PackageSource("Lobby/Popups/FastPurchase", new byte[0])));
            var scene = (ContainerNode)contentManager.Load(typeof(AbstractNode), "Lobby/Popups/FastPurchase/sceneFastPurchase2.object");
            var view = new SceneFastPurchase2View(scene, contentManager);
            game.RootNode.AddChild(view);
            return view;
        }

        [Fact]
        public void A_view_binds_its_nodes_by_id_on_a_loaded_scene_and_its_button_takes_a_tap()
        {
            Game game = Host.NewGame();
            SceneFastPurchase2View view = LoadView(game);

            // Lookups nest: the labels are found inside the buy button, which is inside FastPurchase.
            Assert.Same(view.btnBuy, view.fastPurchase.FindById<Evtero.Scene.V3.Widgets.ButtonNode>("btnBuy"));
            Assert.Same(view.btnName, view.btnBuy.FindById<BitmapTextNode>("btnName"));
            Assert.Same(view.btnBuy, view.btnName.Parent);

            view.txtPrice.FormattedTextLine.Text = "$1.99";
            view.btnNameGlow.Visible = false;
            var shown = game.ListVisibleNodes();
            Assert.Contains("txtPrice: $1.99", shown);
            Assert.DoesNotContain("btnNameGlow", shown);

            int clicks = 0;
            view.btnBuy.Clicked += () => clicks++;
            Assert.True(game.Tap("btnBuy"));
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void A_view_state_method_moves_its_control_to_that_state()
        {
            Game game = Host.NewGame();
            SceneFastPurchase2View view = LoadView(game);
            bool entered = false;
            view.btnBuy.StateMachine.FindStateById("up").Entered += () => entered = true;

            view.btnBuy_Up();
            Assert.Equal("up", view.btnBuy.StateMachine.GetActiveStates().Single().Id);
            Host.Run(game, 16);
            Assert.True(entered);
        }

        [Fact]
        public void A_fade_covers_the_current_projection_until_a_rectangle_is_set()
        {
            Game game = Host.NewGame();
            var fade = new FadeSceneObject(game, 0.5);
            game.RootNode.AddChild(fade);

            Assert.Equal(new RectangleF(0, 0, 1280, 720), fade.get_fadeRectangle());
            Assert.Equal(new Rectangle(0, 0, 1280, 720), fade.TouchableArea);

            fade.set_fadeRectangle(new RectangleF(10, 20, 300, 200));
            Host.Run(game, 16);
            Assert.Equal(new Rectangle(10, 20, 300, 200), fade.TouchableArea);

            // Disabled, the fade is hidden and lets input through to what is behind it.
            fade.set_fadeEnabled(false);
            Assert.True(fade.Disabled);
            Assert.False(fade._bg.Visible);
        }
    }
}
