/*
 * Pairs an async start, which resolves to a messaging connect result, with a synchronous stop.
 */
using hxasync;

namespace lorvinor.messaging.rest
{
    public interface IRestMessagingLoopService
    {
        Task<global::messaging.MessagingConnectResult> start();
        void stop();
    }
}
