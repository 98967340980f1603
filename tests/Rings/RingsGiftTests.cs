using Tests.Start;
using Xunit;

namespace Tests.Rings
{
    /// <summary>The ring achieved by a gift's ring points, in the started game's social center.</summary>
    [Collection("TaskUtils")]
    public class RingsGiftTests
    {
        [Fact]
        public void A_ring_achieved_by_a_gifts_points_shows_the_ring_achieved_popup_when_the_tooltip_asks_for_it()
        {
            using var game = new StartedGame();
            game.EnterLobby();
            game.Tap("btnGifts");
            StartedGame.WaitUntil(() => game.Find<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>() != null, "the gifts tab", game.Game);
            var gifts = game.Find<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>();

            // The collect's result for a gift whose points achieved ring 1; the tooltip's scene then asks for the popup (its showRingUnlockedPopup cue).
            gifts._ringPointsResult = global::heat.rings.collectringspoints.CollectRingPointsResult.CollectedWithRingAchived(1, 10000, 40, 100, 40);
            game.OnGame(() => gifts.onNeedShowRingAchievedPopup());

            StartedGame.WaitUntil(() => game.Find<global::heat.rings.ringcompletion.RingAchievedController>() != null && game.Shows("btnClaim"), "the ring achieved popup", game.Game);
        }
    }
}
