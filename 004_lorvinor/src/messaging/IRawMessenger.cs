/*
 * Injectable messenger of raw messages. Async handlers subscribe with a replay mode and
 * unsubscribe, and the message loop is started and stopped.
 */
using hxasync;
using hxautofac;

namespace messaging
{
    public interface IRawMessenger<TRawMessage> : IInjectable
    {
        Task<RawSubscriptionToken<TRawMessage>> subscribe(haxe.lang.Function asyncHandler, int replayMode);

        void unsubscribe(haxe.lang.Function asyncHandler);

        void startMessageLoop();

        Task<Unit> stopMessageLoop();
    }
}
