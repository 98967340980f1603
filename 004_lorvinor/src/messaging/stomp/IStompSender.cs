/*
 * Sends one STOMP frame as a cancellable Task.
 */
using hxasync;
using hxasync.cancellation;

namespace messaging.stomp
{
    public interface IStompSender
    {
        Task<Unit> sendStompFrame(messaging.stomp.frames.StompFrameBase stompFrame, CancellationToken cancellationToken);
    }
}
