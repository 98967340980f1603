/*
 * Declares a cancellable async start that yields a messaging connection result.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.messaging.fallback
{
    public interface IMessagingFallbackService : haxe.lang.IHxObject
    {
        Task<global::messaging.MessagingConnectResult> start(CancellationToken cancellationToken);
        
    }
}
