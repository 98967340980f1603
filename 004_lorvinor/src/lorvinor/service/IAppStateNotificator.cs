/*
 * Exposes signals for going to the background and returning from it.
 */
using momo.signals;

namespace lorvinor.service
{
    public interface IAppStateNotificator : haxe.lang.IHxObject
    {
        SignalBase0 get_onGoToBackground();
        
        SignalBase0 get_onBackFromBackground();
    }
}
