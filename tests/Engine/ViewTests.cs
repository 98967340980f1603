using Evtero;
using Xunit;

namespace Tests.Engine
{
    using FadeSceneObject = global::evtero.ext.scene.FadeSceneObject;

    /// <summary>The fade a popup is shown over, and the input it takes.</summary>
    public class ViewTests
    {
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
