/*
 * Fans each analytics call out to the AppsFlyer sink and then the Facebook sink, passing the same
 * arguments unchanged. All three IAnalyticsService methods follow that order.
 */
using Poker.Mobile.Infra.AppsFlyer;
using Poker.Mobile.Infra.Facebook;

namespace Poker.Mobile.Infra.Analytics
{
	public class AnalyticsTracker : IAnalyticsService
	{
		private readonly IFacebookEvents _facebookEvents;
		private readonly IAppsFlyerEvents _appsFlyerEvents;

		public AnalyticsTracker(IFacebookEvents facebookEvents, IAppsFlyerEvents appsFlyerEvents)
		{
			_facebookEvents = facebookEvents;
			_appsFlyerEvents = appsFlyerEvents;
		}

		/// <summary>
		/// There is no per-sink error handling, so an exception from the AppsFlyer call stops the
		/// Facebook call for that event.
		/// </summary>
		public void TrackPurchaseEvent(double cost, string currency)
		{
			_appsFlyerEvents.TrackPurchaseEvent(cost, currency);
			_facebookEvents.TrackPurchaseEvent(cost, currency);
		}

		public void TrackPurchaseEvent(string eventName, double cost, string currency)
		{
			_appsFlyerEvents.TrackPurchaseEvent(eventName, cost, currency);
			_facebookEvents.TrackPurchaseEvent(eventName, cost, currency);
		}

		public void TrackKeyPerformanceEvent(string eventName, int count)
		{
			_appsFlyerEvents.TrackKeyPerformanceEvent(eventName, count);
			_facebookEvents.TrackKeyPerformanceEvent(eventName, count);
		}
	}
}
