/*
 * Loads a video into a buffered streaming node with cancellation and resolves to a load result.
 */
using hxasync;
using hxasync.cancellation;

using Evtero.Scene.V3;

using lorvinor.videoplayer;

namespace lorvinor.videoplayer.loading
{
    public interface ILoadVideoStrategy : haxe.lang.IHxObject
    {
        Task<LoadVideoResult> load(VideoToPlay video, VideoBufferedStreamingNode videoControll, CancellationToken cancellationToken);
    }
}
