/*
 * Turns logins, purchases, league results, level-ups and server errors into named analytics
 * events. Generic and error events go to an event stream tracker, while key-performance and
 * purchase events go through virtual hooks. One-off milestones are guarded by flags kept in
 * _storage under the event's own name, so each fires at most once per storage: first deposit,
 * level 5, 100K points, retention days and seven-day revenue. Every date rule measures from
 * FIRST_LOGIN_DATE, which trackLogin writes on the first call. Revenue enters through
 * trackPurchase, which converts gross to net before the deposit and seven-day sums see it.
 */
using System;
using lorvinor;
using lorvinor.analytics;
using lorvinor.analytics.eventstreaming;
using lorvinor.data.providers;
using lorvinor.leagueservice.data.league;
using lorvinor.log;
using lorvinor.servercommunication.@base;
using lorvinor.storage;
using lorvinor.servercommunication;
namespace lorvinor.controllers.analytics{
	/// <summary>
	/// Instances need their collaborators from the five-argument constructor; the EmptyObject
	/// constructor leaves every field null and both maps unset, so tracking calls made on such an
	/// instance fail on the first dereference.
	/// </summary>
	public class BaseAnalyticsTracker : haxe.lang.HxObject, hxautofac.IInjectable, lorvinor.controllers.analytics.IAnalyticsTracker, haxe.lang.IHxObject{
		/// <summary>
		/// The methods below use string literals with the same text as these key fields, so a key's
		/// value must change in both places together.
		/// </summary>
		public static string FIRST_LOGIN_DATE;
		public static string ACCUMULATED_SEVEN_DAY_REVENUE;
		public static string PREVIOUS_USER_LEAGUE_ZONE;
		public static string CURRENT_LEAGUE_POINTS;
		public static string LIFETIME_LEAGUE_POINTS;
		public static double STORE_TRANSACTION_FEE_COEFFICIENT;
		public static string ERROR_JAVA;
		public static string EMPTY_JAVA;
		public static string DOT_COME;
		static BaseAnalyticsTracker(){
			lorvinor.controllers.analytics.BaseAnalyticsTracker.FIRST_LOGIN_DATE = "FIRST_LOGIN_DATE";
			lorvinor.controllers.analytics.BaseAnalyticsTracker.ACCUMULATED_SEVEN_DAY_REVENUE = "ACCUMULATED_SEVEN_DAY_REVENUE";
			lorvinor.controllers.analytics.BaseAnalyticsTracker.PREVIOUS_USER_LEAGUE_ZONE = "PREVIOUS_USER_LEAGUE_ZONE";
			lorvinor.controllers.analytics.BaseAnalyticsTracker.CURRENT_LEAGUE_POINTS = "CURRENT_LEAGUE_POINTS";
			lorvinor.controllers.analytics.BaseAnalyticsTracker.LIFETIME_LEAGUE_POINTS = "LIFETIME_LEAGUE_POINTS";
			// Share of gross income removed by getNetIncomeFromGrossIncome, so a gross of 10.0
			// becomes a net of 7.0.
			lorvinor.controllers.analytics.BaseAnalyticsTracker.STORE_TRANSACTION_FEE_COEFFICIENT = 0.3;
			lorvinor.controllers.analytics.BaseAnalyticsTracker.ERROR_JAVA = "ERROR_JAVA";
			lorvinor.controllers.analytics.BaseAnalyticsTracker.EMPTY_JAVA = "EMPTY_JAVA";
			// Marker used by getTelraniaErrorEventName to cut the path out of a base URI.
			lorvinor.controllers.analytics.BaseAnalyticsTracker.DOT_COME = ".com/";
		}
		
		
		/// <summary>
		/// @constructor
		/// </summary>
		public BaseAnalyticsTracker(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// @constructor
		/// </summary>
		public BaseAnalyticsTracker(lorvinor.storage.IStorage storage, lorvinor.analytics.eventstreaming.IEventStreamTracker eventStreamTracker, lorvinor.controllers.analytics.IAnalyticsServerStorage serverStorage, lorvinor.data.providers.UserDataProvider userDataProvider, lorvinor.data.providers.AppboyUserDataProvider appboy) {
			// Delegates to the static initializer, which sets the fields on the given instance.
			lorvinor.controllers.analytics.BaseAnalyticsTracker.__hx_ctor_pf_controllers_analytics_BaseAnalyticsTracker(this, storage, eventStreamTracker, serverStorage, userDataProvider, appboy);
		}
		
		
		/// <summary>
		/// Stores the collaborators and builds the per-instance maps; _loginEventsMap starts empty,
		/// so no completed-login event can fire until trackLoginStartedEvent records a start.
		/// </summary>
		public static void __hx_ctor_pf_controllers_analytics_BaseAnalyticsTracker(lorvinor.controllers.analytics.BaseAnalyticsTracker __hx_this, lorvinor.storage.IStorage storage, lorvinor.analytics.eventstreaming.IEventStreamTracker eventStreamTracker, lorvinor.controllers.analytics.IAnalyticsServerStorage serverStorage, lorvinor.data.providers.UserDataProvider userDataProvider, lorvinor.data.providers.AppboyUserDataProvider appboy) {
			__hx_this._storage = storage;
			__hx_this._appboy = appboy;
			__hx_this._eventStreamTracker = eventStreamTracker;
			__hx_this._analyticsServerStorage = serverStorage;
			__hx_this._loginEventsMap = new haxe.ds.StringMap<bool>();
			__hx_this._userDataProvider = userDataProvider;
			// Day numbers, as computed in trackRetention, mapped to retention event names; a day
			// not listed here produces no event.
			haxe.ds.IntMap<object> _g = new haxe.ds.IntMap<object>();
			_g.set(2, "2nddayretention");
			_g.set(7, "7thdayretention");
			_g.set(14, "14thdayretention");
			_g.set(15, "15thdayretention");
			_g.set(30, "30thdayretention");
			_g.set(45, "45thdayretention");
			_g.set(60, "60thdayretention");
			__hx_this._retentionDaysEventMap = _g;
		}
		
		
		public virtual void trackLogin() {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// A null or empty access token counts as a guest login and any other token reports
			// FBlogin; _userDataProvider is dereferenced here without a null check, so it must be
			// set.
			if (string.Equals(this._userDataProvider.accessToken, default(string)) || string.Equals(this._userDataProvider.accessToken, "")) {
				this.trackKeyPerformanceEvent("Guestlogin", default(haxe.lang.Null<int>));
			}
			else {
				this.trackKeyPerformanceEvent("FBlogin", default(haxe.lang.Null<int>));
			}
			
			// setFirstLoginDate only writes when no date is stored, so repeated logins keep the
			// earliest day.
			this.setFirstLoginDate();
		}
		
		
		public virtual void trackEvent(string @event, haxe.ds.StringMap<object> parameters, haxe.lang.Null<int> lifeTimeValue) {
			int lifeTime = (!lifeTimeValue.hasValue) ? 0 : lifeTimeValue.@value;
			// Only the event name and parameters reach the stream tracker; lifeTimeValue resolves
			// to 0 when absent but goes no further.
			this._eventStreamTracker.log(@event, parameters);
		}
		
		
		public virtual void trackNetworkError(string @event, haxe.ds.StringMap<object> parameters) {
			// Wraps the name and parameters in a network-error event built by ES before logging;
			// track3rdPartyError does the same with a third-party error event.
			this._eventStreamTracker.logEvent(lorvinor.analytics.eventstreaming.ES.createNetworkErrorEvent(@event, parameters));
		}
		
		
		public virtual void track3rdPartyError(string @event, haxe.ds.StringMap<object> parameters) {
			this._eventStreamTracker.logEvent(lorvinor.analytics.eventstreaming.ES.create3rdPartyErrorEvent(@event, parameters));
		}
		
		
		public virtual void trackTelraniaNetworkError(lorvinor.servercommunication.@base.TelraniaServiceError error) {
			// The error's index picks its shape. Index 0 carries the response and then a type
			// string. Index 1 carries the response, a numeric status and a description. Any other
			// index matches no case and logs nothing.
			switch (error.@index) {
				case 0:
				{
					string errorType = global::haxe.lang.Runtime.toString(error.@params[1]);
					lorvinor.servercommunication.PFResponseMessage response = ((lorvinor.servercommunication.PFResponseMessage) (error.@params[0]) );
					// The event name is ERROR_JAVA_ plus the tail of the request's base URI, so a
					// base URI ending in .com/league yields ERROR_JAVA_league, and a null response
					// yields ERROR_JAVA_EMPTY_JAVA.
					string eventName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.controllers.analytics.BaseAnalyticsTracker.ERROR_JAVA, "_"), this.getTelraniaErrorEventName(response));
					haxe.ds.StringMap<object> errorParams = new haxe.ds.StringMap<object>();
					errorParams.set("type", errorType);
					// type is set first, and fillJavaErrorParams then adds the request and
					// response keys to the same map.
					this.trackNetworkError(eventName, this.fillJavaErrorParams(errorParams, response));
					break;
				}
				
				
				case 1:
				{
					string description = global::haxe.lang.Runtime.toString(error.@params[2]);
					int code = global::haxe.lang.Runtime.toInt(error.@params[1]);
					lorvinor.servercommunication.PFResponseMessage serviceResponse = ((lorvinor.servercommunication.PFResponseMessage) (error.@params[0]) );
					{
						string eventName1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::lorvinor.controllers.analytics.BaseAnalyticsTracker.ERROR_JAVA, "_"), this.getTelraniaErrorEventName(serviceResponse));
						haxe.ds.StringMap<object> serviceErrorParams = new haxe.ds.StringMap<object>();
						// Service errors get a fixed type plus the code as text, so code 404 is
						// stored as status "404".
						serviceErrorParams.set("type", "service_error");
						serviceErrorParams.set("status", global::Std.@string(code));
						serviceErrorParams.set("description", description);
						this.trackNetworkError(eventName1, this.fillJavaErrorParams(serviceErrorParams, serviceResponse));
					}
					
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// purchase income tracking; purchase events get the NET income,
		/// appboy.sendPurchaseEvent gets the GROSS income
		/// </summary>
		public void trackPurchase(double grossIncome) {
			lorvinor.log.PFLog.d(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Calling trackPurchase: (gross income:", global::haxe.lang.Runtime.toString(( (object) (grossIncome) ))), ", currency:"), "USD"), ")"), null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"trackPurchase", "pf.controllers.analytics.BaseAnalyticsTracker", "BaseAnalyticsTracker.hx"}, new int[]{1981972957}, new double[]{106.0}));
			// With the 0.3 coefficient, a gross of 4.99 becomes a net of 3.493, which is the
			// amount trackFirstTimeDeposit and accumulateSevenDaysRevenue see.
			double netIncome = this.getNetIncomeFromGrossIncome(grossIncome);
			this.trackPurchaseEvent(netIncome, "CustomPurchase", "USD");
			// trackFirstTimeDeposit flags FTD itself, so only the first purchase ever recorded in
			// this storage reports FTD.
			this.trackFirstTimeDeposit(netIncome);
			this.accumulateSevenDaysRevenue(netIncome);
			this._appboy.sendPurchaseEvent("CHIPS", "USD", grossIncome);
		}
		
		
		public virtual void trackKeyPerformanceEvent(string @event, haxe.lang.Null<int> count) {
			// An absent count means 1; every login and milestone event in this class comes through
			// here with a null count.
			int countValue = (!count.hasValue) ? 1 : count.@value;
		}
		
		
		public virtual void trackLeagueFinished(string promotionStatus) {
			// Promotion is checked before points are folded in; accumulateLifetimeLeaguePoints
			// moves the stored current league points into the lifetime total.
			this.trackPlayerPromoted(promotionStatus);
			this.accumulateLifetimeLeaguePoints();
		}
		
		
		public virtual int trackRetention() {
			// One is added to the days passed, so if getDaysPassedSince returns 6 the key is 7 and
			// 7thdayretention is the candidate.
			int daysSinceFirstLogin = (lorvinor.controllers.analytics.AnalyticsDateUtils.getDaysPassedSince(this.getFirstLoginDateDaysPrecision()) + 1);
			// A day without an entry returns early; the day count is returned either way, so
			// callers get it even when no event fires.
			if (!this._retentionDaysEventMap.exists(daysSinceFirstLogin)) {
				return daysSinceFirstLogin;
			}
			
			string eventName = global::haxe.lang.Runtime.toString(this._retentionDaysEventMap.get(daysSinceFirstLogin).toDynamic());
			// The event name doubles as the storage flag, so each retention day reports once even
			// if trackRetention runs many times that day.
			if (!this.eventHasBeenLogged(eventName)) {
				this.trackKeyPerformanceEvent(eventName, default(haxe.lang.Null<int>));
				this.markEventLogged(eventName);
			}
			
			return daysSinceFirstLogin;
		}
		
		
		public virtual void trackSevenDaysRevenue() {
			double revenue = this._storage.getFloat("ACCUMULATED_SEVEN_DAY_REVENUE", default(haxe.lang.Null<double>));
			// Reports once, and only when more than seven days have passed since first login and
			// some revenue has accumulated; zero revenue leaves Rev_7 unflagged, so the check
			// repeats on later calls.
			if (!this.eventHasBeenLogged("Rev_7") && (revenue > 0) && lorvinor.controllers.analytics.AnalyticsDateUtils.hasMoreThanDaysPassedSince(this.getFirstLoginDateDaysPrecision(), 7)) {
				this.trackPurchaseEvent(revenue, "Rev_7", "USD");
				this.markEventLogged("Rev_7");
			}
			
		}
		
		
		public virtual void trackLoginStartedEvent(string eventName) {
			this.trackKeyPerformanceEvent(eventName, default(haxe.lang.Null<int>));
			// Replacing the map forgets all earlier started and completed markers, so each login
			// attempt can report its completion once.
			this._loginEventsMap = new haxe.ds.StringMap<bool>();
			this._loginEventsMap.set(eventName, true);
		}
		
		
		public virtual void trackLoginCompletedEvent(bool isGuest, haxe.lang.Null<bool> lobbyReloaded) {
			// A lobby reload reports nothing, and a null lobbyReloaded counts as false.
			bool lob = lobbyReloaded.hasValue && lobbyReloaded.@value;
			if (lob) {
				return;
			}
			
			string completed = (isGuest ? "GuestCompleted" : "FBCompleted");
			string started = (isGuest ? "GuestStarted" : "FBStarted");
			// Completion reports only if the matching start was recorded and completion was not
			// yet recorded. After trackLoginStartedEvent("GuestStarted"),
			// trackLoginCompletedEvent(true, null) reports GuestCompleted once. With isGuest
			// false, it looks for FBStarted instead and reports nothing.
			if (!this._loginEventsMap.exists(completed) && this._loginEventsMap.exists(started)) {
				this.trackKeyPerformanceEvent(completed, default(haxe.lang.Null<int>));
				this._loginEventsMap.set(completed, true);
			}
			
		}
		
		
		public virtual void trackLevelFiveReached(int previousLevel, int reachedLevel) {
			// Fires only when this call crosses the threshold: going from level 4 to 6 qualifies,
			// but going from 5 to 6 does not, because previousLevel must be below 5.
			if (!this.eventHasBeenLogged("Level_5") && (previousLevel < 5) && (reachedLevel >= 5)) {
				this.trackKeyPerformanceEvent("Level_5", default(haxe.lang.Null<int>));
				this.markEventLogged("Level_5");
			}
			
		}
		
		
		public virtual void trackPlayerReachedPromotionZone(global::Array<object> leaguePlayers, string userId) {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// A user missing from the list yields an empty zone, which is saved below, so a later
			// appearance in the promotion zone counts as a new entry.
			string currentUserZoneStatus = this.getCurrentUserZone(leaguePlayers, userId);
			string previousUserZoneStatus = this.getPreviousUserZone();
			// Fires only on the transition into PROMOTION_ZONE; staying in the zone reports
			// nothing, because the saved previous zone already matches.
			if (!string.Equals(previousUserZoneStatus, "PROMOTION_ZONE") && string.Equals(currentUserZoneStatus, "PROMOTION_ZONE")) {
				this.trackKeyPerformanceEvent("reached_promotionzone", default(haxe.lang.Null<int>));
			}
			
			// Saved on every call, whatever the zone, so the next call compares against this one.
			this.savePreviousUserZone(currentUserZoneStatus);
		}
		
		
		public virtual void trackPlayerReached100KPointsLifetime(double points) {
			// Both the local flag and server storage must show the milestone as unreached, so
			// clearing only one of them does not make it fire again.
			if (!this.eventHasBeenLogged("Points_100000") && !this._analyticsServerStorage.hasUserReached100KPoints()) {
				// This overwrites rather than adds, so the stored current value is always the
				// latest points passed in.
				this._storage.setFloat("CURRENT_LEAGUE_POINTS", points);
				double accumulatedPointsLifetime = (points + this._storage.getFloat("LIFETIME_LEAGUE_POINTS", default(haxe.lang.Null<double>)));
				// The total must be strictly above 100000: lifetime 95000 plus points 5000 gives
				// exactly 100000 and does not fire, while points 5001 does.
				if (accumulatedPointsLifetime > 100000) {
					this.trackKeyPerformanceEvent("Points_100000", default(haxe.lang.Null<int>));
					this.markEventLogged("Points_100000");
					this._analyticsServerStorage.saveUserReached100KPoints();
				}
				
			}
			
		}
		
		
		public virtual void trackPlayerPromoted(string promotionStatus) {
			// Requires an exact match on PROMOTION_ZONE; any other status, including null, reports
			// nothing.
			if (string.Equals(promotionStatus, "PROMOTION_ZONE")) {
				this.trackKeyPerformanceEvent("playerpromoted", default(haxe.lang.Null<int>));
			}
			
		}
		
		
		public virtual void trackFirstTimeDeposit(double netIncome) {
			if (this.eventHasBeenLogged("FTD")) {
				return;
			}
			
			// FTD is flagged before the zero-day check, so a first purchase on any day consumes
			// the one-time FTD, and only a purchase with zero days since first login also reports
			// FTD_0.
			this.markEventLogged("FTD");
			if (lorvinor.controllers.analytics.AnalyticsDateUtils.hasExactlyDaysPassedSince(this.getFirstLoginDateDaysPrecision(), 0)) {
				this.trackPurchaseEvent(netIncome, "FTD_0", "USD");
			}
			
			this.trackPurchaseEvent(netIncome, "FTD", "USD");
		}
		
		
		/// <summary>
		/// Empty in this class but virtual; every purchase-type event passes through it with
		/// currency USD: CustomPurchase, FTD, FTD_0 and Rev_7.
		/// </summary>
		public virtual void trackPurchaseEvent(double profit, string @event, string currency) {
		}
		
		
		/// <summary>
		/// Copies request and response details into the given map and returns that same map. A
		/// null response or request leaves its details out.
		/// </summary>
		public virtual haxe.ds.StringMap<object> fillJavaErrorParams(haxe.ds.StringMap<object> @params, lorvinor.servercommunication.PFResponseMessage response) {
			// Returning the same map lets callers pass the result straight to trackNetworkError.
			if (response == null) {
				return @params;
			}
			
			if (response.requestMessage != null) {
				// apiMethod is read by dynamic field lookup and turned into text, while the URI
				// and payload come from accessor calls.
				@params.set("api_method", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (object) (response.requestMessage) ), "apiMethod", 1070061339, true)));
				@params.set("request_url", response.requestMessage.get_uri());
				@params.set("request_payload", response.requestMessage.get_payload());
			}
			
			// These two keys are set whenever a response exists, even without a request; a key
			// already in the map under any of these names is overwritten.
			@params.set("http_response", global::Std.@string(response.statusCode));
			@params.set("content", response.content);
			return @params;
		}
		
		
		public virtual string getTelraniaErrorEventName(lorvinor.servercommunication.PFResponseMessage response) {
			if ((response != null) && (response.requestMessage != null)) {
				// A null baseUri field becomes the empty string, which contains no marker, so the
				// empty string is returned.
				string destination = (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (object) (response.requestMessage) ), "baseUri", 770546651, true)), default(string))) ? "" : global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( (object) (response.requestMessage) ), "baseUri", 770546651, true));
				// lastIndexOf finds the final .com/ occurrence, so only the text after the last
				// one is kept.
				int lastDashIndex = global::haxe.lang.StringExt.lastIndexOf(destination, global::lorvinor.controllers.analytics.BaseAnalyticsTracker.DOT_COME, default(haxe.lang.Null<int>));
				// At least one character must follow the marker; a base URI ending exactly in
				// .com/ fails this test and is returned whole rather than as an empty tail.
				if (((lastDashIndex != -1) && (destination.Length > (lastDashIndex + global::lorvinor.controllers.analytics.BaseAnalyticsTracker.DOT_COME.Length)))) {
					lastDashIndex += global::lorvinor.controllers.analytics.BaseAnalyticsTracker.DOT_COME.Length;
					string eventDestinationName = global::haxe.lang.StringExt.substring(destination, lastDashIndex, default(haxe.lang.Null<int>));
					return eventDestinationName;
				}
				else {
					return destination;
				}
				
			}
			else {
				// A missing response or request yields EMPTY_JAVA, which gives the event name
				// ERROR_JAVA_EMPTY_JAVA.
				return global::lorvinor.controllers.analytics.BaseAnalyticsTracker.EMPTY_JAVA;
			}
			
		}
		
		
		public virtual void accumulateLifetimeLeaguePoints() {
			// Uses the same guard as trackPlayerReached100KPointsLifetime, so once the milestone
			// is recorded, points stop being carried into the lifetime total.
			if (!this.eventHasBeenLogged("Points_100000") && !this._analyticsServerStorage.hasUserReached100KPoints()) {
				double currentLeaguePoints = this._storage.getFloat("CURRENT_LEAGUE_POINTS", default(haxe.lang.Null<double>));
				// Adds the last stored league points to the lifetime sum and then zeroes the
				// current value, so a second call before new points arrive adds nothing.
				this._storage.accumulateFloat("LIFETIME_LEAGUE_POINTS", currentLeaguePoints);
				this._storage.setFloat("CURRENT_LEAGUE_POINTS", ((double) (0) ));
			}
			
		}
		
		
		public void verifyUserAuthenticated() {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
		}
		
		
		public virtual string getCurrentUserZone(global::Array<object> leaguePlayers, string userId) {
			lorvinor.leagueservice.data.league.LeagueCompetitorDto currentUserCompetitor = null;
			{
				int _g = 0;
				// Scans linearly for the first competitor with a matching userId, so later
				// duplicates are ignored; an empty or non-matching list returns the empty string.
				while (( _g < leaguePlayers.length )) {
					// Each element is cast to LeagueCompetitorDto, so an element of another type
					// throws InvalidCastException.
					lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ((lorvinor.leagueservice.data.league.LeagueCompetitorDto) (leaguePlayers[_g]) );
					++_g;
					if (string.Equals(competitor.userId, userId)) {
						currentUserCompetitor = competitor;
						break;
					}
					
				}
				
			}
			
			if (currentUserCompetitor != null) {
				return currentUserCompetitor.inSubdivisionStatus;
			}
			else {
				return "";
			}
			
		}
		
		
		public virtual string getPreviousUserZone() {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// Returns whatever savePreviousUserZone last stored; before any save, the result is
			// whatever _storage.getString gives for a missing key.
			return this._storage.getString("PREVIOUS_USER_LEAGUE_ZONE");
		}
		
		
		public virtual void savePreviousUserZone(string userZone) {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			this._storage.setString("PREVIOUS_USER_LEAGUE_ZONE", userZone);
		}
		
		
		public virtual double getNetIncomeFromGrossIncome(double grossIncome) {
			// Computes gross minus coefficient times gross, which is gross times 0.7: 20.0 becomes
			// 14.0, and zero or negative amounts go through the same formula.
			return (grossIncome - (global::lorvinor.controllers.analytics.BaseAnalyticsTracker.STORE_TRANSACTION_FEE_COEFFICIENT * grossIncome));
		}
		
		
		public virtual bool eventHasBeenLogged(string eventName) {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// An event counts as logged whenever _storage.has reports its key, so any value stored
			// under the event name reads as logged.
			return this._storage.has(eventName, null);
		}
		
		
		public virtual void markEventLogged(string eventName) {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// Sets a flag under the event name; nothing in this class removes these flags, so a
			// logged event stays logged.
			this._storage.setFlag(eventName);
		}
		
		
		public virtual void accumulateSevenDaysRevenue(double netIncome) {
			// Only purchases made when fewer than six days have passed since first login add to
			// the sum; trackSevenDaysRevenue reads it once more than seven days have passed.
			if (lorvinor.controllers.analytics.AnalyticsDateUtils.hasLessThanDaysPassedSince(this.getFirstLoginDateDaysPrecision(), 6)) {
				this._storage.accumulateFloat("ACCUMULATED_SEVEN_DAY_REVENUE", netIncome);
			}
			
		}
		
		
		public virtual global::Date getFirstLoginDateDaysPrecision() {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// Today's date is passed as the fallback for a missing FIRST_LOGIN_DATE, so until the
			// first login is stored every date rule measures from today.
			global::Date nowDaysPrecision = global::lorvinor.controllers.analytics.AnalyticsDateUtils.getNowDaysPrecision();
			return this._storage.getDate("FIRST_LOGIN_DATE", nowDaysPrecision);
		}
		
		
		public virtual void setFirstLoginDate() {
			bool isAuthenticated = this._userDataProvider != null && !momo.cs.CsMath.floatEquals(this._userDataProvider.userId, ((double) (0) ), default(haxe.lang.Null<double>));
			// Writes only when no date is stored, keeping the first recorded day.
			if (!this._storage.has("FIRST_LOGIN_DATE", null)) {
				global::Date nowDaysPrecision = global::lorvinor.controllers.analytics.AnalyticsDateUtils.getNowDaysPrecision();
				this._storage.setDate("FIRST_LOGIN_DATE", nowDaysPrecision);
			}
			
		}
		
		
		public virtual object getParametersObject(haxe.ds.StringMap<object> parameters) {
			// A null map gives null; otherwise a new dynamic object gets one field for each entry
			// with a non-null value.
			object dynParameters = null;
			if (parameters != null) {
				dynParameters = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{}, new double[]{});
				object parameterKeysIterator = new haxe.ds._StringMap.StringMapKeyIterator<object>(parameters);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(parameterKeysIterator, "hasNext", 407283053, ((global::Array) (null) )))) {
					string cleanParameterKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(parameterKeysIterator, "next", 1224901875, ((global::Array) (null) )));
					// Values are turned into text, and an entry whose value reads as null is
					// skipped.
					string cleanParameterValue = global::haxe.lang.Runtime.toString(parameters.get(cleanParameterKey).toDynamic());
					if (!string.Equals(cleanParameterValue, default(string))) {
						// Key cleanup turns " item name " into "item_name"; keys that clean to the
						// same name collide, and whichever is iterated later overwrites the
						// earlier one.
						cleanParameterKey = global::StringTools.replace(cleanParameterKey.Trim(), " ", "_");
						global::Reflect.setField(dynParameters, cleanParameterKey, cleanParameterValue);
					}
					
				}
				
			}
			
			return dynParameters;
		}
		/// <summary>
		/// Dynamic field writes are matched by the precomputed hash of the field name, and unknown
		/// hashes go to the base class. Adding or renaming a field needs matching cases here, in
		/// __hx_getField and in __hx_getFields.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2002906520:
					{
						// Typed maps are re-cast from the untyped map value before they are
						// stored.
						this._retentionDaysEventMap = ((haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (value) ))) );
						return value;
					}
					
					
					case 2118692266:
					{
						this._appboy = ((lorvinor.data.providers.AppboyUserDataProvider) (value) );
						return value;
					}
					
					
					case 1249477369:
					{
						this._loginEventsMap = ((haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1813001949:
					{
						this._reachedEventAlreadyFired = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1138937541:
					{
						this._userDataProvider = ((lorvinor.data.providers.UserDataProvider) (value) );
						return value;
					}
					
					
					case 2120300732:
					{
						this._storage = ((lorvinor.storage.IStorage) (value) );
						return value;
					}
					
					
					case 1550846001:
					{
						this._analyticsServerStorage = ((lorvinor.controllers.analytics.IAnalyticsServerStorage) (value) );
						return value;
					}
					
					
					case 338953917:
					{
						this._eventStreamTracker = ((lorvinor.analytics.eventstreaming.IEventStreamTracker) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// A method hash returns a closure bound to this instance, while a field hash returns the
		/// field's current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 324826559:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getParametersObject", 324826559)) );
					}
					
					
					case 910306601:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setFirstLoginDate", 910306601)) );
					}
					
					
					case 819338314:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getFirstLoginDateDaysPrecision", 819338314)) );
					}
					
					
					case 828580282:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "accumulateSevenDaysRevenue", 828580282)) );
					}
					
					
					case 1366493999:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "markEventLogged", 1366493999)) );
					}
					
					
					case 647847950:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "eventHasBeenLogged", 647847950)) );
					}
					
					
					case 2056999027:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getNetIncomeFromGrossIncome", 2056999027)) );
					}
					
					
					case 58809035:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "savePreviousUserZone", 58809035)) );
					}
					
					
					case 373314084:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getPreviousUserZone", 373314084)) );
					}
					
					
					case 450182010:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getCurrentUserZone", 450182010)) );
					}
					
					
					case 1896565163:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "verifyUserAuthenticated", 1896565163)) );
					}
					
					
					case 2060548765:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "accumulateLifetimeLeaguePoints", 2060548765)) );
					}
					
					
					case 1408307826:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTelraniaErrorEventName", 1408307826)) );
					}
					
					
					case 2049375593:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "fillJavaErrorParams", 2049375593)) );
					}
					
					
					case 715804430:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackPurchaseEvent", 715804430)) );
					}
					
					
					case 2119229740:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackFirstTimeDeposit", 2119229740)) );
					}
					
					
					case 450491600:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackPlayerPromoted", 450491600)) );
					}
					
					
					case 251486668:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackPlayerReached100KPointsLifetime", 251486668)) );
					}
					
					
					case 343295593:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackPlayerReachedPromotionZone", 343295593)) );
					}
					
					
					case 2067533575:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackLevelFiveReached", 2067533575)) );
					}
					
					
					case 656989709:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackLoginCompletedEvent", 656989709)) );
					}
					
					
					case 1545152279:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackLoginStartedEvent", 1545152279)) );
					}
					
					
					case 525542563:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackSevenDaysRevenue", 525542563)) );
					}
					
					
					case 1677610707:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackRetention", 1677610707)) );
					}
					
					
					case 51332652:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackLeagueFinished", 51332652)) );
					}
					
					
					case 1855767550:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackKeyPerformanceEvent", 1855767550)) );
					}
					
					
					case 2045198700:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackPurchase", 2045198700)) );
					}
					
					
					case 1644598084:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackTelraniaNetworkError", 1644598084)) );
					}
					
					
					case 1523216988:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "track3rdPartyError", 1523216988)) );
					}
					
					
					case 499105637:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackNetworkError", 499105637)) );
					}
					
					
					case 592122255:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackEvent", 592122255)) );
					}
					
					
					case 645538526:
					{
						return  ( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "trackLogin", 645538526)) );
					}
					
					
					case 2002906520:
					{
						return this._retentionDaysEventMap;
					}
					
					
					case 2118692266:
					{
						return this._appboy;
					}
					
					
					case 1249477369:
					{
						return this._loginEventsMap;
					}
					
					
					case 1813001949:
					{
						return this._reachedEventAlreadyFired;
					}
					
					
					case 1138937541:
					{
						return this._userDataProvider;
					}
					
					
					case 2120300732:
					{
						return this._storage;
					}
					
					
					case 1550846001:
					{
						return this._analyticsServerStorage;
					}
					
					
					case 338953917:
					{
						return this._eventStreamTracker;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash after converting each dynamic argument; methods without a result
		/// break out of the switch, and the call then returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 324826559:
					{
						return this.getParametersObject(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[0]) ))) ));
					}
					
					
					case 910306601:
					{
						this.setFirstLoginDate();
						break;
					}
					
					
					case 819338314:
					{
						return this.getFirstLoginDateDaysPrecision();
					}
					
					
					case 828580282:
					{
						this.accumulateSevenDaysRevenue(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 1366493999:
					{
						this.markEventLogged(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 647847950:
					{
						return this.eventHasBeenLogged(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 2056999027:
					{
						return this.getNetIncomeFromGrossIncome(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 58809035:
					{
						this.savePreviousUserZone(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 373314084:
					{
						return this.getPreviousUserZone();
					}
					
					
					case 450182010:
					{
						return this.getCurrentUserZone(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 1896565163:
					{
						this.verifyUserAuthenticated();
						break;
					}
					
					
					case 2060548765:
					{
						this.accumulateLifetimeLeaguePoints();
						break;
					}
					
					
					case 1408307826:
					{
						return this.getTelraniaErrorEventName(((lorvinor.servercommunication.PFResponseMessage) (dynargs[0]) ));
					}
					
					
					case 2049375593:
					{
						return this.fillJavaErrorParams(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[0]) ))) ), ((lorvinor.servercommunication.PFResponseMessage) (dynargs[1]) ));
					}
					
					
					case 715804430:
					{
						this.trackPurchaseEvent(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 2119229740:
					{
						this.trackFirstTimeDeposit(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 450491600:
					{
						this.trackPlayerPromoted(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 251486668:
					{
						this.trackPlayerReached100KPointsLifetime(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 343295593:
					{
						this.trackPlayerReachedPromotionZone(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 2067533575:
					{
						this.trackLevelFiveReached(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 656989709:
					{
						// A null second argument becomes an absent nullable, which
						// trackLoginCompletedEvent treats as false.
						this.trackLoginCompletedEvent(global::haxe.lang.Runtime.toBool(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
						break;
					}
					
					
					case 1545152279:
					{
						this.trackLoginStartedEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 525542563:
					{
						this.trackSevenDaysRevenue();
						break;
					}
					
					
					case 1677610707:
					{
						return this.trackRetention();
					}
					
					
					case 51332652:
					{
						this.trackLeagueFinished(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 1855767550:
					{
						this.trackKeyPerformanceEvent(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
						break;
					}
					
					
					case 2045198700:
					{
						this.trackPurchase(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						break;
					}
					
					
					case 1644598084:
					{
						this.trackTelraniaNetworkError(((lorvinor.servercommunication.@base.TelraniaServiceError) (dynargs[0]) ));
						break;
					}
					
					
					case 1523216988:
					{
						this.track3rdPartyError(global::haxe.lang.Runtime.toString(dynargs[0]), ((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[1]) ))) ));
						break;
					}
					
					
					case 499105637:
					{
						this.trackNetworkError(global::haxe.lang.Runtime.toString(dynargs[0]), ((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[1]) ))) ));
						break;
					}
					
					
					case 592122255:
					{
						this.trackEvent(global::haxe.lang.Runtime.toString(dynargs[0]), ((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (dynargs[1]) ))) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
						break;
					}
					
					
					case 645538526:
					{
						this.trackLogin();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only by the cases for methods without a result.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_retentionDaysEventMap");
			baseArr.push("_appboy");
			baseArr.push("_loginEventsMap");
			baseArr.push("_reachedEventAlreadyFired");
			baseArr.push("_userDataProvider");
			baseArr.push("_storage");
			baseArr.push("_analyticsServerStorage");
			baseArr.push("_eventStreamTracker");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Receives the generic and error events from trackEvent, trackNetworkError and
		/// track3rdPartyError.
		/// </summary>
		public lorvinor.analytics.eventstreaming.IEventStreamTracker _eventStreamTracker;
		
		/// <summary>
		/// Server-side record of the 100K-points milestone, checked alongside the local
		/// Points_100000 flag.
		/// </summary>
		public IAnalyticsServerStorage _analyticsServerStorage;
		
		/// <summary>
		/// Holds the first login date, league zone, league points, seven-day revenue and every
		/// once-only event flag.
		/// </summary>
		public lorvinor.storage.IStorage _storage;
		
		/// <summary>
		/// Read for accessToken in trackLogin, so it must be set before that call.
		/// </summary>
		public lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		/// <summary>
		/// Read and written only through the dynamic field methods in this class.
		/// </summary>
		public bool _reachedEventAlreadyFired;
		
		/// <summary>
		/// Per-attempt record of login started and completed names, reset by each
		/// trackLoginStartedEvent call.
		/// </summary>
		public haxe.ds.StringMap<bool> _loginEventsMap;
		
		/// <summary>
		/// Receives the gross purchase amount from trackPurchase.
		/// </summary>
		public lorvinor.data.providers.AppboyUserDataProvider _appboy;
		
		/// <summary>
		/// Maps a retention day to its event name; it is filled once in the initializer and read by
		/// trackRetention.
		/// </summary>
		public haxe.ds.IntMap<object> _retentionDaysEventMap;
	}
}
