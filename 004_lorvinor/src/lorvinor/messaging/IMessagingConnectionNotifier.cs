/*
 * Exposes three connection signals: two failure signals that carry a payload, and one bare
 * connected signal.
 */
using momo.signals;

namespace lorvinor.messaging
{
    public interface IMessagingConnectionNotifier : haxe.lang.IHxObject
    {
        
        SignalBase1<object> get_connectAttemptFailed();
        
        SignalBase1<object> get_connectAttemptFailedUnexpectedly();
        
        SignalBase0 get_connected();
        
    }
}
