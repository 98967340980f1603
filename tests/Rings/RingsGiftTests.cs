using Tests.Start;
using Xunit;

namespace Tests.Rings
{
    using CollectRingPointsResult = global::heat.rings.collectringspoints.CollectRingPointsResult;

    /// <summary>The ring achieved by a gift's ring points, in the started game's social center.</summary>
    [Collection("TaskUtils")]
    public class RingsGiftTests
    {
        [Fact]
        public void A_ring_achieved_by_a_gifts_points_shows_the_ring_achieved_popup_after_the_rings_tooltip()
        {
            using var game = new StartedGame();
            System.IO.File.WriteAllText(System.IO.Path.Combine(game.Server.DataDirectory, "bonuses.json"), "[{\"bonusTypeId\":87,\"amount\":40,\"additionalData\":{\"ringBonusType\":1,\"data\":{\"amount\":40,\"imageUrl\":\"\"}}}]");
            game.EnterLobby();
            // A connected player's gifts tab (a guest's only offers to connect, which Facebook's stand-in refuses) with the ring points bonus.
            game.OnGame(() => game.Resolve<global::lorvinor.data.providers.UserDataProvider>().accessToken = "token");
            game.Tap("btnGifts");
            StartedGame.WaitUntil(() => game.Find<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>()?._giftsPresenter != null, "the gifts tab", game.Game);
            var gifts = game.Find<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>();

            // Its collect's result, the points achieving ring 1: its animation flies the row's crowns into the rings tooltip, whose scene asks for the popup, then hides the tooltip.
            game.OnGame(() =>
            {
                gifts._collectingBonus = (global::heat.bonus.serverintegration.data.BonusData)gifts._bonuses[0];
                gifts.onRingPointsCollected(global::hxasync.Task<object>.forResult<CollectRingPointsResult>(new global::haxe.lang.Null<CollectRingPointsResult>(CollectRingPointsResult.CollectedWithRingAchived(1, 10000, 40, 100, 40), true), null));
            });

            StartedGame.WaitUntil(() => game.Find<global::heat.rings.ringcompletion.RingAchievedController>() != null && game.Shows("btnClaim") && !game.Shows("sceneRingPopup"), "the ring achieved popup, the rings tooltip gone", game.Game);
        }
    }
}
