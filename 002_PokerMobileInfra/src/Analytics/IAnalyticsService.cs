/*
 * Tracking contract for purchase events, with or without an event name, and counted
 * key-performance events.
 */
namespace Poker.Mobile.Infra.Analytics
{
	public interface IAnalyticsService
	{
		void TrackPurchaseEvent(double cost, string currency);
		void TrackPurchaseEvent(string eventName, double cost, string currency);
		void TrackKeyPerformanceEvent(string eventName, int count);
	}
}
