/*
 * Drives the reward-video flow of Advertisement through a stub platform side. Marshalling runs
 * inline, setup reports ready at once, and the test raises listener events by hand to steer what
 * Show reports.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Advertisement;
using Poker.Mobile.Infra.Application;
using Xunit;

namespace Tests.Infra
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own _ads.
    /// </summary>
    public class AdvertisementTests
    {
        /// <summary>
        /// Each event starts with an empty handler, so raising it never needs a null check.
        /// </summary>
        private sealed class Listener : IRewardVideoListener
        {
            public event Action Closed = () => { };
            public event Action<int> Rewarded = reward => { };
            public event Action<string> Failed = message => { };
            public event Action<bool> Ready = available => { };

            public void Close() => Closed();
            public void Reward(int amount) => Rewarded(amount);
            public void Fail(string message) => Failed(message);
            public void SetReady() => Ready(true);
        }

        /// <summary>
        /// Runs every marshalled action at once on the calling thread, so events complete
        /// synchronously inside the call that raised them.
        /// </summary>
        private sealed class AnyThread : IThreadMarshaller
        {
            public void MarshallToMainThread(Action action) => action();
            public void MarshallToGameThread(Action action) => action();
            public void MarshallToGameThreadAsync(Action action) => action();
            public void AssertExecutingOnGameThread() { }
        }

        /// <summary>The platform side (003's AndroidAdvertisement in the app): reports ready on setup and plays OnShow.</summary>
        private sealed class Ads : Advertisement
        {
            public readonly Listener Listener = new Listener();
            public Action OnShow = () => { };
            public string Placement, SignedWith;

            public Ads() : base(new AnyThread(), "app-key") { }

            protected override IRewardVideoListener RewardListener => Listener;
            protected override void SetupListener() { }
            /// <summary>
            /// Reporting ready during setup is what lets the Initialize task finish with Success.
            /// </summary>
            protected override void SetupAdvertisement(string userId, int segmentId) => Listener.SetReady();
            protected override void SetupPlacement(string placementId) => Placement = placementId;
            protected override bool IsRewardVideoAvailable() => true;
            protected override bool IsRewardVideoCapped() => false;
            protected override void ShowRewardVideo() => OnShow();
            protected override void SignShowVideoRequest(string signature) => SignedWith = signature;
        }

        private readonly Ads _ads = new Ads();

        [Fact]
        public async Task A_watched_video_is_eligible_for_its_reward_under_the_request_signature()
        {
            // Initialize is not awaited until after InitializePlacement, so both setup steps are
            // in place before the status is read.
            var initialized = _ads.Initialize("user-1", 2);
            _ads.InitializePlacement("lobby_video");
            Assert.Equal(AdvertisementInitializationStatus.Success, await initialized);
            Assert.Equal("lobby_video", _ads.Placement);

            // Reward is raised before Close, which is the order that yields EligibleForReward with
            // the reward amount.
            _ads.OnShow = () => { _ads.Listener.Reward(500); _ads.Listener.Close(); };
            var result = await _ads.Show();

            Assert.Equal((AdvertisementStatus.EligibleForReward, 500), (result.Status, result.Reward));
            // The signature is 32 lowercase hex characters, and it is the same value that was
            // handed to SignShowVideoRequest.
            Assert.Matches("^[0-9a-f]{32}$", result.Signature);
            Assert.Equal(_ads.SignedWith, result.Signature);
        }

        [Fact]
        public async Task Show_refuses_overlaps_and_reports_failures_and_closes_without_reward()
        {
            // Before Initialize, Show answers AnotherVideoInProgress.
            Assert.Equal(AdvertisementStatus.AnotherVideoInProgress, (await _ads.Show()).Status);
            _ads.InitializePlacement("p");
            await _ads.Initialize("user-1", 2);

            var playing = _ads.Show();
            // While the first Show is still open, a second one is refused rather than queued.
            Assert.Equal(AdvertisementStatus.AnotherVideoInProgress, (await _ads.Show()).Status);
            _ads.Listener.Close();
            var closed = await playing;
            // Closing without a reward gives Closed and no signature.
            Assert.Equal((AdvertisementStatus.Closed, null), (closed.Status, closed.Signature));

            // A failure message is passed through as ErrorMessage, with the status set to Error.
            _ads.OnShow = () => _ads.Listener.Fail("no fill");
            var failed = await _ads.Show();
            Assert.Equal((AdvertisementStatus.Error, "no fill", null), (failed.Status, failed.ErrorMessage, failed.Signature));
        }
    }
}
