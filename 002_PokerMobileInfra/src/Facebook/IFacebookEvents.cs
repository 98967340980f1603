/*
 * Facebook sink for purchase events, with or without a name, and counted key-performance events.
 */
namespace Poker.Mobile.Infra.Facebook
{
	public interface IFacebookEvents
	{
		void TrackPurchaseEvent(double cost, string currency);
		void TrackPurchaseEvent(string eventName, double cost, string currency);
		void TrackKeyPerformanceEvent(string eventName, int count);
	}
}
