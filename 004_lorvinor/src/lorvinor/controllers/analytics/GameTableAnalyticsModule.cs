/*
 * Links the table's event dispatcher to the analytics tracker. startTracking adds onNewHand as the
 * listener for the NEW_HAND_OCCURED event and stopTracking removes it, so hands are counted only
 * between those two calls. Each event sends one HandPlayed key performance event with no count.
 */
namespace lorvinor.controllers.analytics
{
	/// <summary>
	/// The table's analytics: while the table runs, every new hand the user is dealt into
	/// (NEW_HAND_OCCURED) is counted as a played hand.
	/// </summary>
	public class GameTableAnalyticsModule : global::haxe.lang.HxObject, global::lorvinor.controllers.analytics.IGameTableAnalyticsModule, global::hxautofac.IInjectable
	{
		public GameTableAnalyticsModule(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Only stores the tracker and dispatcher. No listener exists until startTracking is
		/// called.
		/// </summary>
		public GameTableAnalyticsModule(global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			global::lorvinor.controllers.analytics.GameTableAnalyticsModule.__hx_ctor_pf_controllers_analytics_GameTableAnalyticsModule(this, analyticsTracker, eventDispatcher);
		}
		
		
		public static void __hx_ctor_pf_controllers_analytics_GameTableAnalyticsModule(global::lorvinor.controllers.analytics.GameTableAnalyticsModule __hx_this, global::lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			__hx_this._analyticsTracker = analyticsTracker;
			__hx_this._eventDispatcher = eventDispatcher;
		}
		
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public global::lorvinor.events.EventDispatcher _eventDispatcher;
		
		public virtual void startTracking()
		{
			// The listener is a Closure over this object's onNewHand, given by its name and the
			// number passed with it.
			this._eventDispatcher.addListener("NEW_HAND_OCCURED", new global::haxe.lang.Closure(this, "onNewHand", 1283428496));
		}
		
		
		public virtual void stopTracking()
		{
			// Removal names the same event and the same object and method name that startTracking
			// used.
			this._eventDispatcher.removeListener("NEW_HAND_OCCURED", new global::haxe.lang.Closure(this, "onNewHand", 1283428496));
		}
		
		
		public virtual void onNewHand(object eventData)
		{
			// The event data is not read. The count goes without a value, so with a
			// CsAnalyticsTracker each hand is counted as 1.
			this._analyticsTracker.trackKeyPerformanceEvent("HandPlayed", default(global::haxe.lang.Null<int>));
		}
	}
}
