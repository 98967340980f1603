/*
 * Tries once to send the acknowledgement for a STOMP message, as a Task of bool.
 */
using haxe.lang;
using hxasync;

namespace messaging.stomp
{
    public interface IStompAcknowledger : IHxObject
    {
        Task<bool> trySendAcknowledgeOnce(StompMessage stompMessage);
    }
}
