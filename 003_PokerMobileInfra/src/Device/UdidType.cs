/*
 * Single-character prefixes that record which source a UDID was built from.
 */
namespace Poker.Mobile.Infra.Device
{
    public class UdidType
    {
        public const string SerialNumberBased = "1";
        public const string AndroidIdBased = "2";
        public const string GuidBased = "3";
    }
}
