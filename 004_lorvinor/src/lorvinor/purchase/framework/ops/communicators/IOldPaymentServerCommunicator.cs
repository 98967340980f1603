/*
 * Payment communicator that fetches a payment page and verifies a store purchase; both calls are
 * driven by a payment context and return obsolete-style results.
 */
using hxasync;
using hxasync.cancellation;

using lorvinor.servercommunication.@base.data;
using lorvinor.purchase.framework.ops.services.data;
using lorvinor.purchase.framework.store;

namespace lorvinor.purchase.framework.ops.communicators
{
	public interface IOldPaymentServerCommunicator : haxe.lang.IHxObject
	{
		Task<ObsoleteCommunicatorResult> getPaymentPage(PaymentContext context, CancellationToken cancellationToken);

		Task<ObsoleteCommunicatorResult> verify(PaymentContext context, IPurchase purchase, CancellationToken cancellationToken);
	}
}
