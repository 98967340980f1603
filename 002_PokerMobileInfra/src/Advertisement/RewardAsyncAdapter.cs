/*
 * Turns a listener's Closed, Failed and Rewarded events for one video into a single awaited
 * AdvertisementResult. It subscribes on construction and unsubscribes once GetResult finishes, so
 * each instance serves one show.
 */
using System;
using System.Threading.Tasks;

namespace Poker.Mobile.Infra.Advertisement
{
    public class RewardAsyncAdapter : IAsyncAdapter<AdvertisementResult>
    {
        /// <summary>
        /// Rewarded may fire after Closed, so GetResult waits at most this many milliseconds for it
        /// once the video has closed.
        /// </summary>
        private const int RewardCallbackTimeout = 1000;

        private readonly TaskCompletionSource<bool> videoClosedCompletionSource;
        private readonly TaskCompletionSource<bool> rewardedCompletionSource;
        private readonly AdvertisementResult result;
        private readonly IRewardVideoListener listener;

        public RewardAsyncAdapter(IRewardVideoListener listener)
        {
            this.listener = listener;
            videoClosedCompletionSource = new TaskCompletionSource<bool>();
            rewardedCompletionSource = new TaskCompletionSource<bool>();
            // Starts as Closed, which is the outcome when the video closes without a reward.
            result = new AdvertisementResult {Status = AdvertisementStatus.Closed};

            this.listener.Closed += OnClosed;
            this.listener.Failed += OnFailed;
            this.listener.Rewarded += OnSuccess;
        }

        public async Task<AdvertisementResult> GetResult()
        {
            try
            {
                await videoClosedCompletionSource.Task;
                // Example: Closed fires, then Rewarded(50) arrives 300 ms later, so the status
                // becomes EligibleForReward with Reward 50. If no Rewarded arrives within 1000 ms,
                // the result stays Closed, because WhenAny completes on the delay without
                // throwing.
                await WaitForReward();
                return result;
            }
            catch (Exception e)
            {
                // Reached when Failed fired: the awaited close task throws, and its message
                // becomes an Error result.
                result.Status = AdvertisementStatus.Error;
                result.ErrorMessage = e.Message;
                return result;
            }
            finally 
            {
                Unsubscribe();
            }
        }

        private Task WaitForReward()
        {
            return Task.WhenAny(rewardedCompletionSource.Task, Task.Delay(RewardCallbackTimeout));
        }

        private void Unsubscribe()
        {
            listener.Closed -= OnClosed;
            listener.Failed -= OnFailed;
            listener.Rewarded -= OnSuccess;
        }

        private void OnClosed()
        {
            videoClosedCompletionSource.TrySetResult(true);
        }

        private void OnFailed(string message)
        {
            videoClosedCompletionSource.TrySetException(new Exception(message));
        }

        private void OnSuccess(int reward)
        {
            result.Reward = reward;
            result.Status = AdvertisementStatus.EligibleForReward;
            rewardedCompletionSource.TrySetResult(true);
        }
    }
}
