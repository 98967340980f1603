/*
 * Lists purchase states: none, failed, in progress, canceled, completed, or not available.
 */
namespace Poker.Mobile.Infra.Payments
{
    public enum PaymentStatus
    {
        None,
        Failed,
        InProgress,
        Canceled,
        Completed,
        NotAvailable
    }
}
