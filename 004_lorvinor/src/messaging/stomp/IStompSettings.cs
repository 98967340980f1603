/*
 * Flags for a STOMP client: whether to send connect, subscribe, unsubscribe and disconnect frames,
 * whether to match subscription ids, and whether to parse text or binary payloads.
 */
using haxe.lang;

namespace messaging.stomp
{
    public interface IStompSettings : IHxObject
    {
        bool get_sendDisconnect();

        bool get_sendUnsubscribe();

        bool get_sendSubscribe();

        bool get_sendConnect();

        bool get_matchSubscriptionIds();

        bool get_parseTextPayload();

        bool get_parseBinaryPayload();
    }
}
