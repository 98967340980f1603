/*
 * Subclass of BaseAnalyticsTracker that passes purchases and key performance events to an
 * IAnalyticsService. The service is stored before the base constructor body runs, and the rest of
 * the dependencies go to the base. The two overrides change only the argument shape: a count
 * without a value becomes 1, and the purchase arguments are reordered.
 */
namespace lorvinor.controllers.analytics
{
	/// <summary>
	/// The analytics tracker on the device: the game's events as BaseAnalyticsTracker sends them,
	/// plus purchases and key performance events handed to the platform's analytics service.
	/// </summary>
	public class CsAnalyticsTracker : global::lorvinor.controllers.analytics.BaseAnalyticsTracker
	{
		/// <summary>
		/// Takes the empty marker, sets nothing itself, and passes the marker on to the base.
		/// </summary>
		public CsAnalyticsTracker(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}


		/// <summary>
		/// The real constructor passes the empty marker to the base and then does all its setup in
		/// the static constructor helper.
		/// </summary>
		public CsAnalyticsTracker(global::Poker.Mobile.Infra.Analytics.IAnalyticsService analyticsService, global::lorvinor.storage.IStorage storage, global::lorvinor.analytics.eventstreaming.IEventStreamTracker eventStreamTracker, global::lorvinor.controllers.analytics.IAnalyticsServerStorage serverStorage, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.AppboyUserDataProvider appboy) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.controllers.analytics.CsAnalyticsTracker.__hx_ctor_pf_controllers_analytics_CsAnalyticsTracker(this, analyticsService, storage, eventStreamTracker, serverStorage, userDataProvider, appboy);
		}


		public static void __hx_ctor_pf_controllers_analytics_CsAnalyticsTracker(global::lorvinor.controllers.analytics.CsAnalyticsTracker __hx_this, global::Poker.Mobile.Infra.Analytics.IAnalyticsService analyticsService, global::lorvinor.storage.IStorage storage, global::lorvinor.analytics.eventstreaming.IEventStreamTracker eventStreamTracker, global::lorvinor.controllers.analytics.IAnalyticsServerStorage serverStorage, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.data.providers.AppboyUserDataProvider appboy)
		{
			// The service is assigned before the base helper runs, so anything the base does
			// during construction already sees it.
			__hx_this._analyticsService = analyticsService;
			global::lorvinor.controllers.analytics.BaseAnalyticsTracker.__hx_ctor_pf_controllers_analytics_BaseAnalyticsTracker(__hx_this, storage, eventStreamTracker, serverStorage, userDataProvider, appboy);
		}


		/// <summary>
		/// Every call of the two overrides goes to this service.
		/// </summary>
		public global::Poker.Mobile.Infra.Analytics.IAnalyticsService _analyticsService;

		/// <summary>
		/// A missing count counts once.
		/// </summary>
		public override void trackKeyPerformanceEvent(string @event, global::haxe.lang.Null<int> count)
		{
			// Example: a count of 5 sends 5, and a count with no value, as
			// GameTableAnalyticsModule sends, sends 1.
			int countValue = (!count.hasValue) ? 1 : count.@value;
			this._analyticsService.TrackKeyPerformanceEvent(@event, countValue);
		}


		public override void trackPurchaseEvent(double profit, string @event, string currency)
		{
			// The argument order changes here: the service takes the event first, then the profit
			// and the currency, while this method takes the profit first.
			this._analyticsService.TrackPurchaseEvent(@event, profit, currency);
		}

	}
}
