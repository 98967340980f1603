/*
 * Declares an async wait for rule execution on a transaction id.
 */
using hxasync;

namespace lorvinor.purchase.framework.common.services
{
    public interface IRuleSystemPollingService : haxe.lang.IHxObject
    {
        Task<Unit> waitForRuleExecution(string transactionId);
    }
}
