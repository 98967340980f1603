/*
 * Declares an async fetch of messages that resolves to a communicator result.
 */
using hxasync;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.messaging.rest
{
    public interface IRestMessagingCommunicator : haxe.lang.IHxObject
    {
        Task<CommunicatorResult> getMessages();
    }
}
