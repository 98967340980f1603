using Tests.Start;
using Xunit;

namespace Tests.Rings
{
    /// <summary>The rings' jobs as the started game runs them against the servers' stand-in, from the guest's first tap.</summary>
    [Collection("TaskUtils")]
    public class RingsJobsTests
    {
        [Fact]
        public void The_lobbys_rings_button_opens_the_rings_popup_whose_video_button_starts_the_rings_video()
        {
            using var game = new StartedGame();
            game.EnterLobby();

            // The loading button (its own ringBtn) shows until the rings assets are there.
            game.Tap("sceneRingsLobbyButton/ringBtn");
            game.Tap("btnRings");

            StartedGame.WaitUntil(() => game.Find<global::heat.rings.ringsvideo.RingsVideoController>() != null, "the rings video");
        }
    }
}
