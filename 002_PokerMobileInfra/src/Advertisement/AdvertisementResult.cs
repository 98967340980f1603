/*
 * Holds the outcome of one rewarded video show: status, reward amount, error text and signature.
 */
namespace Poker.Mobile.Infra.Advertisement
{
    public class AdvertisementResult
    {
        public AdvertisementStatus Status { get; set; }

        public int Reward { get; set; }

        public string ErrorMessage { get; set; }

        public string Signature { get; set; }
    }
}
