/*
 * Describes one store transaction's identifiers, validation data and signature, and lets callers
 * finish it.
 */
namespace Poker.Mobile.Infra.Payments
{
    public interface IPaymentTransaction
    {
        string TransactionId { get; }

        string ValidationInfo { get; }

        string Signature { get; }

        string ProductId { get; }

        void Finish();
    }
}
