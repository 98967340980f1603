/*
 * Declares two cancellable async requests: one for data protection consent and one for popup
 * status.
 */
using hxasync;
using hxasync.cancellation;

namespace lorvinor.onereward.services
{
    public interface IOneRewardService : haxe.lang.IHxObject
    {
        Task<Unit> requestGlobalDataProtectionConsent(CancellationToken cancellationToken);
        
        Task<Unit> requestShowPopupStatus(CancellationToken cancellationToken);
    }
}
