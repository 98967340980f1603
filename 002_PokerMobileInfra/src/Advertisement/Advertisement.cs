/*
 * Wraps a rewarded-video ad platform behind an async flow that is driven from the game thread.
 * Initialize subscribes the subclass's listener, starts the platform and waits for its first Ready
 * callback. It then waits for a placement id that arrives separately through InitializePlacement,
 * and only after that marks itself Success. Show runs one video at a time: it signs the request
 * with a fresh token, waits for the listener's close and reward callbacks through
 * RewardAsyncAdapter, and copies the token into the result only when a reward was granted.
 * Subclasses supply the platform calls and the one listener that both adapters subscribe to.
 */
using System;
using System.Threading.Tasks;
using Poker.Mobile.Infra.Application;

namespace Poker.Mobile.Infra.Advertisement
{
    public abstract class Advertisement : IAdvertisement
    {
        #region Fields

        /// <summary>
        /// Moves from None to InProgress once, then to Success or Failed. Any value other than None
        /// makes later Initialize calls return it unchanged, so a failed initialization is not
        /// retried.
        /// </summary>
        private AdvertisementInitializationStatus initializationStatus;
        /// <summary>
        /// Set for the duration of Show, so a second Show before the first video finishes is
        /// refused.
        /// </summary>
        private bool isShowingVideo;
        
        private readonly IThreadMarshaller marshaller;
        /// <summary>
        /// Completed by InitializePlacement, which may run before or after Initialize reaches the
        /// placement step. Only the first id counts, because TrySetResult ignores later ones.
        /// </summary>
        private readonly TaskCompletionSource<string> placementTaskCompletionSource;

        protected const string PluginName = "Xamarin";
        protected const string PluginVersion = "7.1.5";

        protected string appKey;
        protected string placementName;

        #endregion

        #region Abstract and virtual members

        protected abstract IRewardVideoListener RewardListener { get; }

        protected abstract void SetupListener();

        //Initialize advertisement platform. Not only initialize, but set UserId and SegmentId also. Platform require it.
        protected abstract void SetupAdvertisement(string userId, int segmentId);

        // Initialize placement for the advertisement. Placement used for Rewarded Video.
        protected abstract void SetupPlacement(string placementId);

        protected abstract bool IsRewardVideoAvailable();

        protected abstract bool IsRewardVideoCapped();

        protected abstract void ShowRewardVideo();

        protected abstract void SignShowVideoRequest(string signature);

        #endregion

        #region Private properties

        private bool IsReadyToShowAdvertisement => isInitialized && IsAvailable && !isShowingVideo;

        private bool isInitialized => initializationStatus == AdvertisementInitializationStatus.Success;

        #endregion

        #region Public properties

        /// <summary>
        /// The &amp;&amp; short-circuits, so IsRewardVideoAvailable and IsRewardVideoCapped are not
        /// called until initialization has succeeded.
        /// </summary>
        public bool IsAvailable => isInitialized && IsRewardVideoAvailable() && !IsRewardVideoCapped();

        #endregion

        #region Construstor

        protected Advertisement(IThreadMarshaller marshaller, string appKey)
        {
            this.appKey = appKey;
            initializationStatus = AdvertisementInitializationStatus.None;
            isShowingVideo = false;
            placementName = string.Empty;
            this.marshaller = marshaller;
            placementTaskCompletionSource = new TaskCompletionSource<string>();
        }

        #endregion

        #region Public methods

        //Advertisement initialiaziton sequence:
        //1.SetupListner
        //2.Initialize advertisement platform with user id and segment id and wait callback for initialization success
        //3.Wait placement id
        //4.Initialize placement with placement id
        //5.After step 4 you can work with advertisement provider api to display/hide ads.
        public async Task<AdvertisementInitializationStatus> Initialize(string userId, int segmentId)
        {
            marshaller.AssertExecutingOnGameThread();
            // This also covers InProgress: a second call while the first is still awaiting gets
            // InProgress back instead of waiting for the outcome.
            if(initializationStatus != AdvertisementInitializationStatus.None)
            {
                marshaller.AssertExecutingOnGameThread();
                return initializationStatus;
            }

            initializationStatus = AdvertisementInitializationStatus.InProgress;

            try
            {
                SetupListener();
                // Waits until the listener reports Ready. If InitializePlacement is never called,
                // the next await never finishes and the status stays InProgress.
                await InitializeAdvertisement(userId, segmentId);

                var placementId = await GetPlacement();
                SetupPlacement(placementId);
                initializationStatus = AdvertisementInitializationStatus.Success;
            }
            catch
            {
                // Any exception from the subclass setup calls or from the awaits ends in Failed,
                // and the exception itself is dropped.
                initializationStatus = AdvertisementInitializationStatus.Failed;
            }

            marshaller.AssertExecutingOnGameThread();
            return initializationStatus;
        }

        public void InitializePlacement(string placementId)
        {
            placementTaskCompletionSource.TrySetResult(placementId);
        }

        public async Task<AdvertisementResult> Show()
        {
            marshaller.AssertExecutingOnGameThread();
            // Every not-ready case returns AnotherVideoInProgress: not initialized, no video
            // available, video capped, or a video already playing.
            if (!IsReadyToShowAdvertisement)
            {
                marshaller.AssertExecutingOnGameThread();
                return CreateAlreadyInProgressResult();
            }

            isShowingVideo = true;
            try
            {
                var result = await ShowVideo();
                marshaller.AssertExecutingOnGameThread();
                return result;
            }
            catch(Exception e)
            {
                marshaller.AssertExecutingOnGameThread();
                return CreateErrorResult(e.Message);
            }
            finally
            {
                // Cleared in finally, so a show that throws does not block later shows.
                isShowingVideo = false;
            }
        }

        #endregion

        #region Private methods

        private Task<string> GetPlacement() => placementTaskCompletionSource.Task;

        //InitializeVideo rewarded video support. Before showing video advertisement, listener must be ready. It occurs during initialization.
        private async Task InitializeAdvertisement(string userId, int segmentId)
        {
            // The adapter subscribes to Ready before SetupAdvertisement starts the platform, so a
            // Ready raised during setup is not missed. The reported bool is not examined.
            var videoReady = new VideoReadyAsyncAdapter(RewardListener);
            SetupAdvertisement(userId , segmentId);
            await videoReady.GetResult();
        }

        private async Task<AdvertisementResult> ShowVideo()
        {
            var sign = GenerateSignature();
            SignShowVideoRequest(sign);
            // Created before ShowRewardVideo for the same reason, so Closed, Failed or Rewarded
            // raised immediately are still caught.
            var rewardedAsyncAdapter = new RewardAsyncAdapter(RewardListener);
            ShowRewardVideo();
            var result = await rewardedAsyncAdapter.GetResult();
            return SignResult(sign, result);
        }

        /// <summary>
        /// A new Guid with its dashes removed (32 hex characters), so each Show gets its own token.
        /// </summary>
        private string GenerateSignature() => Guid.NewGuid().ToString().Replace("-", string.Empty);

        private AdvertisementResult SignResult(string signature, AdvertisementResult result)
        {
            // Closed and Error results are returned without a signature.
            if(result.Status == AdvertisementStatus.EligibleForReward)
            {
                result.Signature = signature;
            }

            return result;
        }

        private AdvertisementResult CreateErrorResult(string errorMessage)
        {
            return new AdvertisementResult
            {
                Status = AdvertisementStatus.Error,
                ErrorMessage = errorMessage
            };
        }

        private AdvertisementResult CreateAlreadyInProgressResult() => new AdvertisementResult
        {
            Status = AdvertisementStatus.AnotherVideoInProgress
        };

        #endregion
    }
}
