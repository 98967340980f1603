/*
 * A PurchaseException that PaymentService reports as NotAvailable instead of Failed.
 */
namespace Poker.Mobile.Infra.Payments.Exceptions
{
    public class ProductRequestException : PurchaseException
    {
        public ProductRequestException(string message) : base(message) {}
    }
}
