/*
 * Injectable messaging settings: secure, STOMP and REST flags, timeouts and grace periods as
 * doubles, attempt counts, a lockout value and an enabled flag.
 */
using hxautofac;

namespace lorvinor.messaging
{
    public interface IMessagingSettings : IInjectable
    {
        
        bool get_isSecure();
        
        bool get_acknowledgeEverything();
        
        double get_unauthorizedTimeout();
        
        bool get_makeReloginOnUnauthorized();
        
        bool get_handlePauseResume();
        
        bool get_isStomp();
        
        double get_approximateSesssionTimeout();
        
        double get_gracePeriod();
        
        string get_messagingStompDestination();
        
        string get_messagingEndpointUri();
        
        /// <summary>
        /// A maximum and an effective attempt count are exposed separately.
        /// </summary>
        int get_maxAttemptCount();
        
        int get_effectiveAttemptCount();
        
        double get_maxLockout();
        
        bool get_useRest();

        bool get_isEnabled();

    }
}
