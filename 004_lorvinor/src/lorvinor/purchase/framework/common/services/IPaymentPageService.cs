/*
 * Fetches a payment page by int type as an optional result, and asynchronously reports an isNps
 * flag, both with cancellation.
 */
using sydenor.common.controllers.infra;
using lorvinor.utils.tasks;
using hxasync;
using hxasync.cancellation;

namespace lorvinor.purchase.framework.common.services
{
    public interface IPaymentPageService : haxe.lang.IHxObject
    {
        Task<OptionalResult> getPaymentPage(int paymentPageType, CancellationToken cancellationToken);
        
        Task<bool> isNps(CancellationToken cancellationToken);
    }
}
