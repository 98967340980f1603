/*
 * Request DTO contract that accepts user and session ids as strings.
 */
namespace lorvinor.servercommunication.@base.data
{
    public interface ITelraniaSessionRequestDTO : haxe.lang.IHxObject
    {
        void setUserId(string userId);

        void setSessionId(string sessionId);
    }
}
