/*
 * REST messaging settings: a URL, a request interval, a failed-attempt limit and a fallback flag.
 */
namespace lorvinor.messaging.rest
{
    public interface IRestMessagingSettings
    {
        string get_restMessaggingUrl();
        double get_messagingRequestInterval();
        int get_failConnectionAttemptLimit();
        
        bool get_restFallbackEnabled();
    }
}
