namespace lorvinor.purchase.framework.store
{
    /// <summary>
    /// Outcome of a store purchase. Indices 0 to 4 are Success, Error, Initiated, NotAvailable and
    /// Cancelled (PurchaseExecutor.processPurchaseResult switches on them); Success and Initiated
    /// carry the purchase, Error its message.
    /// </summary>
    public class PurchaseManagerResult : haxe.lang.ParamEnum
    {
        public PurchaseManagerResult(int index, object[] @params) : base(index, @params)
        {
        }

        public static PurchaseManagerResult Success(IPurchase purchase)
        {
            return new PurchaseManagerResult(0, new object[] { purchase });
        }

        public static PurchaseManagerResult Error(string message)
        {
            return new PurchaseManagerResult(1, new object[] { message });
        }

        public static PurchaseManagerResult Initiated(IPurchase purchase)
        {
            return new PurchaseManagerResult(2, new object[] { purchase });
        }

        public static readonly PurchaseManagerResult NotAvailable = new PurchaseManagerResult(3, null);

        public static readonly PurchaseManagerResult Cancelled = new PurchaseManagerResult(4, null);

        public static readonly string[] __hx_constructs = new string[] { "Success", "Error", "Initiated", "NotAvailable", "Cancelled" };

        public override string getTag()
        {
            return __hx_constructs[this.index];
        }
    }
}
