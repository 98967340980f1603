using haxe.lang;
using Poker.Mobile.Infra.Payments;

namespace lorvinor.purchase.framework.store.mobile
{
    /// <summary>
    /// A store purchase as the purchase flow sees it: the store transaction (receipt, signature,
    /// product) with the state the store reported, and the backend transaction id it belongs to.
    /// </summary>
    public class MobilePurchase : HxObject, IPurchase
    {
        public MobilePurchase(EmptyObject empty)
        {
        }

        public MobilePurchase(IPaymentTransaction transaction, PaymentStatus status, string transactionId)
        {
            global::lorvinor.purchase.framework.store.mobile.MobilePurchase.__hx_ctor_lorvinor_purchase_framework_store_mobile_MobilePurchase(this, transaction, status, transactionId);
        }


        public static void __hx_ctor_lorvinor_purchase_framework_store_mobile_MobilePurchase(global::lorvinor.purchase.framework.store.mobile.MobilePurchase __hx_this, IPaymentTransaction transaction, PaymentStatus status, string transactionId)
        {
            __hx_this._transaction = transaction;
            __hx_this._status = status;
            __hx_this.productId = transaction == null ? null : transaction.ProductId;
            __hx_this.transactionId = transactionId;
        }

        public IPaymentTransaction _transaction;

        public PaymentStatus _status;

        public string productId;

        /// <summary>
        /// The backend transaction the purchase was made for; null for a purchase found pending in
        /// the store.
        /// </summary>
        public string transactionId;

        public virtual string get_signature()
        {
            return this._transaction.Signature;
        }

        public virtual string get_receipt()
        {
            return this._transaction.ValidationInfo;
        }

        public virtual bool get_hasProductId()
        {
            return !string.IsNullOrEmpty(this.productId);
        }

        public virtual bool get_hasTransactionId()
        {
            return !string.IsNullOrEmpty(this.transactionId);
        }

        public virtual void finish()
        {
            this._transaction.Finish();
        }

        public virtual bool isCompleted()
        {
            return this._status == PaymentStatus.Completed;
        }

        public virtual bool isInitiated()
        {
            return this._status == PaymentStatus.InProgress;
        }
    }
}
