/*
 * Declares one factory method that builds the get-messages API request.
 */
using lorvinor.servercommunication.@base.data;

namespace lorvinor.messaging.rest
{
    public interface IRestMessagingRequestFactory : haxe.lang.IHxObject
    {
        TelraniaApiRequestMessage createGetMessagesRequest();
    }
}
