/*
 * Declares a parameterless async buy that yields a purchase service result.
 */
using hxasync;

using lorvinor.purchase.framework.common.services.data;

namespace lorvinor.purchase.framework.common.services
{
    public interface IPurchaseExecutor : haxe.lang.IHxObject
    {
        Task<PurchaseServiceResult> buy();
    }
}
