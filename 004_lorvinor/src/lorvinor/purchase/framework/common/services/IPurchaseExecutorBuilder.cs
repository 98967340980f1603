/*
 * Fluent builder for purchase executors. Each setter returns the builder so that calls chain, and
 * build yields a restore-capable executor that also offers buy through its base contract.
 */
using hxasync.cancellation;

using momo.signals;

using lorvinor.purchase.framework.common.services.data;

namespace lorvinor.purchase.framework.common.services
{
    public interface IPurchaseExecutorBuilder : haxe.lang.IHxObject
    {
        IRestorePurchaseExecutor build();

        IPurchaseExecutorBuilder setCancellationToken(CancellationToken cancellationToken);

        IPurchaseExecutorBuilder onFinishedBuyingInStore(SignalBase0 signal);

        IPurchaseExecutorBuilder setMode(PurchaseMode mode);

        IPurchaseExecutorBuilder setProduct(Product product);
    }
}
