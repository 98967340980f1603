/*
 * Wraps the platform PaymentService behind IPurchaseManager and turns its events and tasks into
 * hxasync tasks. Both buy and processPromotedPurchase go through purchase. That method subscribes
 * to PurchaseFinished, then starts the operation, and completes its task from the first event it
 * receives. The backend transaction id is set beforehand with setTransactionId and is attached to
 * the purchase that results. Pending purchases are read separately and always reported as
 * completed, with no backend transaction.
 */
using System;
using haxe.lang;
using hxasync;
using Poker.Mobile.Infra.Payments;

namespace lorvinor.purchase.framework.store.mobile
{
    /// <summary>
    /// Buys products through the platform's payment service. The service reports each purchase
    /// once through PurchaseFinished on a background thread; the result is handed to the game
    /// thread as a PurchaseManagerResult.
    /// </summary>
    public class MobilePurchaseManager : HxObject, IPurchaseManager, hxautofac.IInjectable
    {
        /// <summary>
        /// Builds the object without setting _paymentService; every method here reads
        /// _paymentService.
        /// </summary>
        public MobilePurchaseManager(EmptyObject empty)
        {
        }

        public MobilePurchaseManager(PaymentService paymentService)
        {
            global::lorvinor.purchase.framework.store.mobile.MobilePurchaseManager.__hx_ctor_lorvinor_purchase_framework_store_mobile_MobilePurchaseManager(this, paymentService);
        }


        public static void __hx_ctor_lorvinor_purchase_framework_store_mobile_MobilePurchaseManager(global::lorvinor.purchase.framework.store.mobile.MobilePurchaseManager __hx_this, PaymentService paymentService)
        {
            __hx_this._paymentService = paymentService;
        }

        /// <summary>
        /// The platform payment service that every call and event subscription uses; it is set
        /// once, in the constructor.
        /// </summary>
        public PaymentService _paymentService;

        /// <summary>
        /// The backend transaction id for the next purchase; purchase reads it once, when the
        /// purchase starts.
        /// </summary>
        public string _transactionId;

        public virtual string get_promotedPurchaseId()
        {
            return this._paymentService.PromotedPurchaseId;
        }

        public virtual bool get_hasPromotedPurchase()
        {
            return this._paymentService.HasPromotedPurchase;
        }

        public virtual void setTransactionId(string transactionId)
        {
            this._transactionId = transactionId;
        }

        /// <summary>
        /// The product id reaches Purchase only when purchase runs the start action, after the
        /// handler is subscribed.
        /// </summary>
        public virtual Task<PurchaseManagerResult> buy(string productId)
        {
            return this.purchase(() => this._paymentService.Purchase(productId));
        }

        public virtual Task<PurchaseManagerResult> processPromotedPurchase()
        {
            return this.purchase(() => this._paymentService.ProcessPromotedPurchase());
        }

        /// <summary>
        /// The store's unfinished transactions, as completed purchases without a backend
        /// transaction.
        /// </summary>
        public virtual Task<global::Array<object>> getPendingPurchases()
        {
            // If GetPendingPurchases faults, reading pending.Result throws, so the returned task
            // faults too. An empty store list gives an empty array.
            return global::evtero.ext.TaskUtils.toHaxeTask1(this._paymentService.GetPendingPurchases().ContinueWith(pending =>
            {
                global::Array<object> purchases = new global::Array<object>();
                foreach (IPaymentTransaction transaction in pending.Result)
                {
                    // Each pending transaction is marked Completed, whatever its state in the
                    // store, and carries a null backend transaction id.
                    purchases.push(new MobilePurchase(transaction, PaymentStatus.Completed, null));
                }
                return purchases;
            }));
        }

        /// <summary>
        /// Listens for the next PurchaseFinished, starts the purchase and maps the outcome: a
        /// completed purchase is Success, one in progress Initiated, a cancel Cancelled, no store
        /// NotAvailable, anything else an Error.
        /// </summary>
        public virtual Task<PurchaseManagerResult> purchase(Action start)
        {
            // The id is copied now, so a later call to setTransactionId cannot change the id of a
            // purchase already under way.
            string transactionId = this._transactionId;
            var finished = new System.Threading.Tasks.TaskCompletionSource<PurchaseManagerResult>();
            Action<PaymentStatus, IPaymentTransaction, IProduct> onFinished = null;
            // The handler unsubscribes itself on its first call, so each purchase takes exactly
            // one PurchaseFinished. TrySetResult keeps a second completion from throwing.
            onFinished = (status, transaction, product) =>
            {
                this._paymentService.PurchaseFinished -= onFinished;
                finished.TrySetResult(toResult(status, transaction, transactionId));
            };
            // The handler is subscribed before start runs, so an event raised during start is
            // still caught.
            this._paymentService.PurchaseFinished += onFinished;
            start();
            return global::evtero.ext.TaskUtils.toHaxeTask1(finished.Task);
        }

        /// <summary>
        /// Completed and InProgress both keep the transaction and the backend id in a
        /// MobilePurchase. Canceled and NotAvailable map to fixed results. Any other status gives
        /// an Error whose text is "Purchase ended as " followed by the status name.
        /// </summary>
        public static PurchaseManagerResult toResult(PaymentStatus status, IPaymentTransaction transaction, string transactionId)
        {
            switch (status)
            {
                case PaymentStatus.Completed:
                    return PurchaseManagerResult.Success(new MobilePurchase(transaction, status, transactionId));
                case PaymentStatus.InProgress:
                    return PurchaseManagerResult.Initiated(new MobilePurchase(transaction, status, transactionId));
                case PaymentStatus.Canceled:
                    return PurchaseManagerResult.Cancelled;
                case PaymentStatus.NotAvailable:
                    return PurchaseManagerResult.NotAvailable;
                default:
                    return PurchaseManagerResult.Error(global::haxe.lang.Runtime.concat("Purchase ended as ", status.ToString()));
            }
        }
    }
}
