using hxasync;
using pf.dto;
using lorvinor.messaging.messenger;

using pf.dto.messaging;

using coma.deserializer;
using coma.mapper;
using lorvinor.servercommunication.@base.data;
using lorvinor.messaging.messenger.routing;

namespace lorvinor.messaging.rest
{
    /// <summary>
    /// Lets REST-polled messages be pushed into the same subscription pipeline as socket messages.
    /// </summary>
    public interface IRestMessenger : IMessenger
    {
        Task<Unit> addMessage(SlotomaniaJsonMessageDto message);
    }
}
