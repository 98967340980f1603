using System;

namespace Poker.Mobile.Infra.Payments.Exceptions
{
    /// <summary>
    /// Any purchase error that the store reports. Mapped to Failed by PaymentService, unless it is a
    /// ProductRequestException.
    /// </summary>
    public class PurchaseException : Exception
    {
        public PurchaseException(string message) : base(message) {}
    }
}
