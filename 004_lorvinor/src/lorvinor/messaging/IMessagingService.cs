/*
 * Exposes a messenger and a cancellable async connect call that resolves to a messaging connection
 * result.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor
{
    namespace messaging
    {
        public interface IMessagingService : haxe.lang.IHxObject
        {
            
            messenger.IMessenger get_messenger();
            
            Task<global::messaging.MessagingConnectResult> connect(CancellationToken cancellationToken);
            
        }
    }
}
