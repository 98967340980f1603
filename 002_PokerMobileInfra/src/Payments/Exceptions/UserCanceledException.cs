using System;

namespace Poker.Mobile.Infra.Payments.Exceptions
{
    /// <summary>
    /// Thrown when the user cancels a purchase, or when no promoted purchase is pending. Mapped to
    /// Canceled.
    /// </summary>
    public class UserCanceledException : Exception
    {
    }
}
