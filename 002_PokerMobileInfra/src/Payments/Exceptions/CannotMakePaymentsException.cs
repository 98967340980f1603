/*
 * Thrown when the store does not allow payments; PaymentService reports it as NotAvailable.
 */
using System;

namespace Poker.Mobile.Infra.Payments.Exceptions
{
    public class CannotMakePaymentsException : Exception
    {
    }
}
