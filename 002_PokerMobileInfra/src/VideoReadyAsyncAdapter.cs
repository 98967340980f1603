/*
 * Turns the listener's first Ready event into a task whose value is the reported availability.
 */
using System.Threading.Tasks;
using Poker.Mobile.Infra.Advertisement;

namespace Poker.Mobile.Infra
{
    public class VideoReadyAsyncAdapter : IAsyncAdapter<bool>
    {
        private TaskCompletionSource<bool> videoReadyTaskCompletionSource;
        private readonly IRewardVideoListener listener;

        public VideoReadyAsyncAdapter(IRewardVideoListener listener)
        {
            this.listener = listener;
            videoReadyTaskCompletionSource = new TaskCompletionSource<bool>();
            // Subscribes during construction, so the adapter must be created before the platform
            // can raise Ready.
            this.listener.Ready += OnReady;
        }

        public Task<bool> GetResult()
        {
            return videoReadyTaskCompletionSource.Task;
        }

        private void Unsubscribe()
        {
            listener.Ready -= OnReady;
        }

        private void OnReady(bool available)
        {
            // TrySetResult keeps the first value, so later Ready events leave the task unchanged.
            videoReadyTaskCompletionSource.TrySetResult(available);
        }
    }
}
