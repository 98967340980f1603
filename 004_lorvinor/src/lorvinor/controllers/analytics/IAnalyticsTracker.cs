/*
 * Central analytics contract: generic events with parameter maps; separate reports for network,
 * third-party and TelraniaServiceError errors; purchase and revenue tracking; and specific
 * milestones such as level, league, promotion zone and login.
 */
using System;
using global::haxe.ds;
using global::haxe.lang;
namespace lorvinor.controllers.analytics{
	
	using TelraniaServiceError = global::lorvinor.servercommunication.@base.TelraniaServiceError;
	public interface IAnalyticsTracker : global::haxe.lang.IHxObject
	{
		    /// <summary>
		    /// lifeTimeValue is a Haxe Null&lt;int&gt; and may be omitted.
		    /// </summary>
		    void trackEvent(string @event, global::haxe.ds.StringMap<object> parameters, global::haxe.lang.Null<int> lifeTimeValue);
		
		    void trackNetworkError(string @event, global::haxe.ds.StringMap<object> parameters);
		
		    void track3rdPartyError(string @event, global::haxe.ds.StringMap<object> parameters);
		
		    void trackTelraniaNetworkError(global::lorvinor.servercommunication.@base.TelraniaServiceError error);
		
		    void trackPurchase(double grossIncome);
		
		    void trackSevenDaysRevenue();
		
		    void trackKeyPerformanceEvent(string @event, global::haxe.lang.Null<int> count);
		
		    void trackLoginStartedEvent(string eventName);
		
		    /// <summary>
		    /// This is the only tracker method that returns a value, an int.
		    /// </summary>
		    int trackRetention();
		
		    void trackLevelFiveReached(int previousLevel, int reachedLevel);
		
		    void trackLeagueFinished(string promotionStatus);
		
		    void trackPlayerReachedPromotionZone(global::Array<object> leaguePlayers, string userId);
		
		    void trackLogin();
	}
}
