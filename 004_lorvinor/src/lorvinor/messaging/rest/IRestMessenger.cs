/*
 * Extends the messenger contract with an async method that accepts a JSON message DTO.
 */
using hxasync;
using lorvinor.messaging.messenger;


using coma.mapper;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.messaging.rest
{
    public interface IRestMessenger : IMessenger
    {
        Task<Unit> addMessage(SlotomaniaJsonMessageDto message);
    }
}
