/*
 * Keeps a table of named integer settings, loaded from a list of name/value elements, and answers
 * typed questions about it. Each question falls back to its own default when its name is absent.
 * setAbTestData swaps in a whole new table. Each accessor calls getTestValue with a fixed key and
 * a default, then returns the int, tests it against 1 to get a flag, narrows it to a few allowed
 * groups, or turns it into a string. The defaults are public static fields set once in the static
 * constructor, so reassigning one changes every later lookup. The reflection overrides at the end
 * route dynamic get, set and invoke requests to the same field and methods.
 */
using haxe.lang;
using hxautofac;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace lorvinor.data.providers {
	/// <summary>
	/// Implements IAbTestProvider and IInjectable on top of HxObject. Callers can reach it through
	/// typed calls or through the dynamic field dispatch at the bottom of the class.
	/// </summary>
	public class ABTestProvider : global::haxe.lang.HxObject, global::lorvinor.data.providers.IAbTestProvider, global::hxautofac.IInjectable {
		
		/// <summary>
		/// Runs once, before the type is first used. It fills the public defaults that the
		/// accessors pass to getTestValue. For example, prizePoolTimerUpdate returns 10 when the
		/// table has no "prizepooltimer" entry.
		/// </summary>
		static ABTestProvider() {
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_TIMER_UPDATE_DEFAULT_VALUE = 10;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_UPDATE_LIMIT_DEFAULT_VALUE = 60;
			global::lorvinor.data.providers.ABTestProvider.PLAYERS_TREND_UPDATE_DEFAULT_DELAY = 360;
			global::lorvinor.data.providers.ABTestProvider.GAME_TABLE_FORCE_UPDATE_DEFAULT_DELAY = 5;
			global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_WINDOW_DEFAULT_VALUE = 3;
			global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_HIGH_DEFAULT_VALUE = 100;
			global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_MEDIUM_DEFAULT_VALUE = 66;
			global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_LOW_DEFAULT_VALUE = 33;
			global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_ZERO_DEFAULT_VALUE = 0;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_DECREASE_PERCENTAGE = 3;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MIN_DECREASE_VALUE = 30000;
			global::lorvinor.data.providers.ABTestProvider.PLAYER_PRIZE_DEFAULT_MIN_DECREASE_VALUE = 0;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_INCREASE_HUNDREDTH_PERCENTAGE = 4;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MAX_ANIM_DURATION = 2;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MIN_ANIM_SPEED = 20;
			global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_INCREASE_TIME_GAP = 5;
			// The fast-purchase constants are strings, unlike the other defaults, and no accessor
			// below reads them. getFastPurchaseType builds its own string from an int, using 2 as
			// its fallback.
			global::lorvinor.data.providers.ABTestProvider.FAST_PURCHASE_DEFAULT = ((string) ("1") );
			global::lorvinor.data.providers.ABTestProvider.FAST_PURCHASE_WITH_POPUP = ((string) ("FAST_PURCHASE_WITH_POPUP") );
		}
		
		
		/// <summary>
		/// Skips all setup, so _abTestMap stays null. getTestValue dereferences the map, so this
		/// instance needs setAbTestData or __hx_setField to assign a map before any accessor is
		/// called.
		/// </summary>
		public ABTestProvider(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The normal path: it delegates to the static initializer, so the instance starts with an
		/// empty but non-null table.
		/// </summary>
		public ABTestProvider() {
			global::lorvinor.data.providers.ABTestProvider.__hx_ctor_pf_data_providers_ABTestProvider(this);
		}
		
		
		/// <summary>
		/// Starting with an empty map means every accessor returns its default until setAbTestData
		/// runs, instead of failing on a null map.
		/// </summary>
		public static void __hx_ctor_pf_data_providers_ABTestProvider(global::lorvinor.data.providers.ABTestProvider __hx_this) {
			__hx_this._abTestMap = new global::haxe.ds.StringMap<int>();
		}
		
		
		/// <summary>
		/// Fallback for prizePoolTimerUpdate, key "prizepooltimer", set to 10.
		/// </summary>
		public static int PRIZE_POOL_TIMER_UPDATE_DEFAULT_VALUE;
		
		/// <summary>
		/// Fallback for prizePoolUpdateLimit, key "prizepoolupdatelimit", set to 60.
		/// </summary>
		public static int PRIZE_POOL_UPDATE_LIMIT_DEFAULT_VALUE;
		
		/// <summary>
		/// Fallback for playersTrendUpdateDelay, key "playerstrend", set to 360.
		/// </summary>
		public static int PLAYERS_TREND_UPDATE_DEFAULT_DELAY;
		
		/// <summary>
		/// Fallback for gameTableForceUpdateDelay, key "gametableforceupdatedelay", set to 5.
		/// </summary>
		public static int GAME_TABLE_FORCE_UPDATE_DEFAULT_DELAY;
		
		/// <summary>
		/// Fallback for getConnectionStatusWindow, set to 3. The four connection-status values
		/// below (100, 66, 33, 0) are separate fallbacks for the high, medium, low and zero
		/// getters.
		/// </summary>
		public static int CONNECTION_STATUS_WINDOW_DEFAULT_VALUE;
		
		public static int CONNECTION_STATUS_HIGH_DEFAULT_VALUE;
		
		public static int CONNECTION_STATUS_MEDIUM_DEFAULT_VALUE;
		
		public static int CONNECTION_STATUS_LOW_DEFAULT_VALUE;
		
		public static int CONNECTION_STATUS_ZERO_DEFAULT_VALUE;
		
		/// <summary>
		/// Fallback for getPrizePoolDecreasePercentage, set to 3. The prize-pool fields that follow
		/// back the matching getPrizePool and getPlayerPrize accessors, one field each.
		/// </summary>
		public static int PRIZE_POOL_DEFAULT_DECREASE_PERCENTAGE;
		
		public static int PRIZE_POOL_DEFAULT_MIN_DECREASE_VALUE;
		
		public static int PLAYER_PRIZE_DEFAULT_MIN_DECREASE_VALUE;
		
		public static int PRIZE_POOL_DEFAULT_INCREASE_HUNDREDTH_PERCENTAGE;
		
		public static int PRIZE_POOL_DEFAULT_MAX_ANIM_DURATION;
		
		public static int PRIZE_POOL_DEFAULT_MIN_ANIM_SPEED;
		
		public static int PRIZE_POOL_DEFAULT_INCREASE_TIME_GAP;
		
		public static string FAST_PURCHASE_DEFAULT;
		
		public static string FAST_PURCHASE_WITH_POPUP;
		
		/// <summary>
		/// Maps each test name to its integer value. Lookups use the exact string, so
		/// "MegaBonusMissions" and "megabonusmissions" are different keys. Only setAbTestData, the
		/// constructor and __hx_setField replace it.
		/// </summary>
		public global::haxe.ds.StringMap<int> _abTestMap;
		
		/// <summary>
		/// Loads the test list into a fresh table. Entries from an earlier call do not survive: a
		/// name missing from the new list goes back to its default.
		/// </summary>
		public virtual void setAbTestData(global::Array<object> abTestList) {
			// A new map is built rather than the old one cleared. Any reference to the old map
			// obtained earlier through __hx_getField keeps the previous values. With an empty
			// list, every accessor returns its default afterwards.
			this._abTestMap = new global::haxe.ds.StringMap<int>();
			{
				int _g = 0;
				while (( _g < abTestList.length )) {
					// Each list item must be an AbTestElement, or the cast throws. The new map is
					// already assigned at that point, so the table keeps only the elements read
					// before the failing one.
					global::lorvinor.data.dto.AbTestElement elem = ((global::lorvinor.data.dto.AbTestElement) (abTestList[_g]) );
					_g = ( _g + 1 );
					// StringMap.set overwrites, so when a name appears twice the later element
					// wins. For example, [x=1, x=0] leaves x at 0.
					this._abTestMap.@set(elem.Name, elem.Value);
				}
			}
		}
		
		
		/// <summary>
		/// The shared lookup behind every accessor. It returns the stored value for testName, or
		/// defaultValue when the name is absent. A default with no value counts as 0.
		/// </summary>
		public virtual int getTestValue(string testName, global::haxe.lang.Null<int> defaultValue) {
			// A Null<int> built with default(...) has hasValue false, so callers that pass no
			// default get 0 for a missing key.
			int @value = ( ( ! (defaultValue.hasValue) ) ?0:defaultValue.@value );
			int result = @value;
			// exists is checked first because @get returns a Null<int>. Reading .@value is only
			// meaningful when the key is present.
			if (this._abTestMap.exists(testName)) {
				result = this._abTestMap.@get(testName).@value;
			}
			
			return result;
		}
		
		
		public virtual bool isAutoRebuy() {
			// Passes an empty default, so a missing "isautorebuy" key resolves to 0 and the result
			// is false. Every bool accessor here is true only for exactly 1: a stored 2 or -1 also
			// gives false.
			return ( this.getTestValue(((string) ("isautorebuy") ), default(global::haxe.lang.Null<int>)) == 1 );
		}
		
		
		public virtual bool playNowAutoBuyIn() {
			return ( this.getTestValue(((string) ("playnowautobuyin") ), default(global::haxe.lang.Null<int>)) == 1 );
		}
		
		
		public virtual int hoursTillCountDown() {
			// Returns the raw stored int for "clientDivTimerHrs", or 0 when absent, with no range
			// check.
			return this.getTestValue(((string) ("clientDivTimerHrs") ), default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual int prizePoolTimerUpdate() {
			// Wraps the static default in a Null<int> with hasValue true, so getTestValue uses 10
			// rather than 0 when the key is missing.
			return this.getTestValue(((string) ("prizepooltimer") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_TIMER_UPDATE_DEFAULT_VALUE, true));
		}
		
		
		public virtual int prizePoolUpdateLimit() {
			return this.getTestValue(((string) ("prizepoolupdatelimit") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_UPDATE_LIMIT_DEFAULT_VALUE, true));
		}
		
		
		public virtual int playersTrendUpdateDelay() {
			return this.getTestValue(((string) ("playerstrend") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PLAYERS_TREND_UPDATE_DEFAULT_DELAY, true));
		}
		
		
		public virtual int gameTableForceUpdateDelay() {
			return this.getTestValue(((string) ("gametableforceupdatedelay") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.GAME_TABLE_FORCE_UPDATE_DEFAULT_DELAY, true));
		}
		
		
		public virtual bool isAutoInviteSelection() {
			// Explicit default of 0. This gives the same result as an empty default, because
			// getTestValue maps a missing default to 0 as well.
			return ( this.getTestValue(((string) ("inviteautoselect") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual string getFastPurchaseType() {
			// Converts the stored int to its decimal string, so a stored 1 gives "1" and a missing
			// key gives "2". The result is always the text of an int.
			return global::Std.@string(((object) (this.getTestValue(((string) ("fastpurchasetype") ), new global::haxe.lang.Null<int>(2, true))) ));
		}
		
		
		public virtual int getConnectionStatusWindow() {
			// Returns the stored "connectionstatuswindow" value, or 3 when absent. The four
			// getters below work the same way, each with its own key and static fallback.
			return this.getTestValue(((string) ("connectionstatuswindow") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_WINDOW_DEFAULT_VALUE, true));
		}
		
		
		public virtual int getHighConnectionStatusValue() {
			return this.getTestValue(((string) ("connectionstatushigh") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_HIGH_DEFAULT_VALUE, true));
		}
		
		
		public virtual int getMediumConnectionStatusValue() {
			return this.getTestValue(((string) ("connectionstatusmed") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_MEDIUM_DEFAULT_VALUE, true));
		}
		
		
		public virtual int getLowConnectionStatusValue() {
			return this.getTestValue(((string) ("connectionstatuslow") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_LOW_DEFAULT_VALUE, true));
		}
		
		
		public virtual int getZeroConnectionStatusValue() {
			return this.getTestValue(((string) ("connectionstatuszero") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.CONNECTION_STATUS_ZERO_DEFAULT_VALUE, true));
		}
		
		
		public virtual bool isAutoRaise() {
			return ( this.getTestValue(((string) ("autoraise") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool hasUserReached100KPoints() {
			// The key here is mixed case ("UserReached100KPoints"). Because lookups match exactly,
			// the incoming element name must use the same casing.
			return ( this.getTestValue(((string) ("UserReached100KPoints") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isShowCardsAvailable() {
			return ( this.getTestValue(((string) ("showcards") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual int getPrizePoolDecreasePercentage() {
			// Prize-pool settings start here. Each returns the stored int or its static fallback,
			// for example 3 for the decrease percentage and 30000 for the minimum decrease value.
			return this.getTestValue(((string) ("prizePoolDecreasePercentage") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_DECREASE_PERCENTAGE, true));
		}
		
		
		public virtual int getPrizePoolMinDecreaseValue() {
			return this.getTestValue(((string) ("prizePoolMinDecreaseValue") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MIN_DECREASE_VALUE, true));
		}
		
		
		public virtual int getPlayerPrizeMinDecreaseValue() {
			return this.getTestValue(((string) ("playerPrizeMinDecreaseValue") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PLAYER_PRIZE_DEFAULT_MIN_DECREASE_VALUE, true));
		}
		
		
		public virtual int getPrizePoolIncreaseHundredthPercentage() {
			return this.getTestValue(((string) ("prizePoolIncreaseHundredthPercentage") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_INCREASE_HUNDREDTH_PERCENTAGE, true));
		}
		
		
		public virtual int getPrizePoolMaxAnimDuration() {
			return this.getTestValue(((string) ("prizePoolMaxAnimDuration") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MAX_ANIM_DURATION, true));
		}
		
		
		public virtual int getPrizePoolMinAnimSpeed() {
			return this.getTestValue(((string) ("prizePoolMinAnimSpeed") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_MIN_ANIM_SPEED, true));
		}
		
		
		public virtual int getPrizePoolIncreaseTimeGap() {
			return this.getTestValue(((string) ("prizePoolIncreaseTimeGap") ), new global::haxe.lang.Null<int>(global::lorvinor.data.providers.ABTestProvider.PRIZE_POOL_DEFAULT_INCREASE_TIME_GAP, true));
		}
		
		
		public virtual int getSocialCenterTab() {
			// Uses a literal fallback of 1 instead of a static field, so a missing
			// "socialCenterTab" returns 1.
			return this.getTestValue(((string) ("socialCenterTab") ), new global::haxe.lang.Null<int>(1, true));
		}
		
		
		public virtual bool getMegabonusMissions() {
			// Reads the mixed-case key "MegaBonusMissions" and returns true only when it is stored
			// as 1.
			return ( this.getTestValue(((string) ("MegaBonusMissions") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isLobbyAdvertisementAvailable() {
			// The three rewarded-item flags use separate keys, so the lobby, store and popup flags
			// can differ from one another.
			return ( this.getTestValue(((string) ("rewardedlobbyitem") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isStoreAdvertisementAvailable() {
			return ( this.getTestValue(((string) ("rewardedstoreitem") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isPopupAdvertisementAvailable() {
			return ( this.getTestValue(((string) ("rewardedpopupitem") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isPlayNowButtonAvailable() {
			return ( this.getTestValue(((string) ("playnowbuttonavailable") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isBestForYouBadgeAvailable() {
			return ( this.getTestValue(((string) ("bestForYouBadgeAvailable") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isNavigateToTableInsteadOfLobby() {
			// Reads "NewPlayerDirectToTable". The flag is false unless that exact key is present
			// with value 1.
			return ( this.getTestValue(((string) ("NewPlayerDirectToTable") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual int callToActionHandsCount() {
			// Literal fallback of 5 for "calltoactionhandscount". Any stored value, including 0 or
			// a negative number, is passed through unchanged.
			return this.getTestValue(((string) ("calltoactionhandscount") ), new global::haxe.lang.Null<int>(5, true));
		}
		
		
		public virtual bool itIsYouTooltipEnabled() {
			return ( this.getTestValue(((string) ("youtooltipenabled") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool itIsYourCardsTooltipEnabled() {
			return ( this.getTestValue(((string) ("yourcardstooltipenabled") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isAutoMegabonusTooltip() {
			return ( this.getTestValue(((string) ("automegabonustooltip") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual int raiseOptionsUserGroupId() {
			// Returns the raw group id without narrowing it, unlike getGameAfterMegabonusGroup, so
			// any stored int reaches the caller.
			return this.getTestValue(((string) ("raiseoptionsgroupid") ), new global::haxe.lang.Null<int>(0, true));
		}
		
		
		public virtual bool callToActionTooltipEnabled() {
			return ( this.getTestValue(((string) ("calltoactiontooltipenabled") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		/// <summary>
		/// Narrows the stored value to 0 or 1. A missing key gives 0.
		/// </summary>
		public virtual int getGameAfterMegabonusGroup() {
			int testValue = this.getTestValue(((string) ("gameAfterMegabonusGroup") ), new global::haxe.lang.Null<int>(0, true));
			bool tmp = false;
			// tmp ends up true only when 0 <= testValue <= 1.
			if (( ( testValue >= 0 ) )) {
				tmp = ( testValue <= 1 );
			}
			
			// For example, a stored 1 returns 1, while a stored 5 or -1 fails the range test and
			// falls through to 0.
			if (tmp) {
				return testValue;
			}
			
			return 0;
		}
		
		
		public virtual bool getIsMyNamePopupShouldBeShown() {
			return ( this.getTestValue(((string) ("MyNamePopupShouldBeShown") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isProfileLegacyAvailable() {
			return ( this.getTestValue(((string) ("ProfileLegacyAvailable") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isProfileMedalsAvailable() {
			return ( this.getTestValue(((string) ("ProfileMedalsAvailable") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isNewInvite() {
			return ( this.getTestValue(((string) ("newInvite") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual int getVisibilityOfRingsFtueInLobby() {
			// The fallback is 0, which is not an accepted group, so a missing key ends up at 3
			// rather than 0.
			int groupId = this.getTestValue(((string) ("ringsFtueInLobbyVisibility") ), new global::haxe.lang.Null<int>(0, true));
			// Only 1 and 2 pass through unchanged. For example, a stored 2 returns 2, while 0, 3
			// and -4 all return 3.
			if (( ( groupId == 1 ) || ( groupId == 2 ) )) {
				return groupId;
			}
			
			return 3;
		}
		
		
		public virtual bool isOldLeagueEndedPopup() {
			return ( this.getTestValue(((string) ("OldLeagueEnded") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isBigBlindBasedFastPurchaseEnabled() {
			return ( this.getTestValue(((string) ("BigBlindBasedFastPurchaseEnabled") ), new global::haxe.lang.Null<int>(0, true)) == 1 );
		}
		
		
		public virtual bool isNewInviteWithTwoButtons() {
			// Uses default(Null<int>) where the neighbouring flags pass 0 explicitly. Both paths
			// resolve a missing key to 0 and return false.
			return ( this.getTestValue(((string) ("newInviteWithTwoButtons") ), default(global::haxe.lang.Null<int>)) == 1 );
		}
		
		
		public virtual int specialSkinId() {
			// Returns the stored skin id, or 0 when absent, with no range check.
			return this.getTestValue(((string) ("specialSkinId") ), new global::haxe.lang.Null<int>(0, true));
		}
		
		
		public virtual int getVideoAdSegment() {
			// Returns the raw int stored under "iron_src_sgmt", or 0 when absent.
			return this.getTestValue(((string) ("iron_src_sgmt") ), new global::haxe.lang.Null<int>(0, true));
		}
		
		
		/// <summary>
		/// Dynamic setter. The only field it handles itself is the one whose hash selects
		/// _abTestMap; every other name goes to the base object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 964531786:
				{
					// The incoming value is cast to the untyped StringMap and then to
					// StringMap<int>. A value of any other type throws here, before _abTestMap is
					// replaced.
					this._abTestMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				default:
				{
					// Names this class does not recognise fall back to HxObject's handling.
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter. Each method name returns a Closure bound to this instance, the
		/// _abTestMap case returns the live map, and anything else is passed to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 205318219:
				{
					// The Closure stores this object, the method name and the same hash, so a
					// later call through it reaches the matching case in __hx_invokeField.
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getVideoAdSegment") ), 205318219)) );
				}
				
				
				case 456036049:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("specialSkinId") ), 456036049)) );
				}
				
				
				case 957725978:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isNewInviteWithTwoButtons") ), 957725978)) );
				}
				
				
				case 1964832688:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isBigBlindBasedFastPurchaseEnabled") ), 1964832688)) );
				}
				
				
				case 97399902:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isOldLeagueEndedPopup") ), 97399902)) );
				}
				
				
				case 2013626319:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getVisibilityOfRingsFtueInLobby") ), 2013626319)) );
				}
				
				
				case 1007514879:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isNewInvite") ), 1007514879)) );
				}
				
				
				case 447746030:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isProfileMedalsAvailable") ), 447746030)) );
				}
				
				
				case 1357050529:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isProfileLegacyAvailable") ), 1357050529)) );
				}
				
				
				case 352546374:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getIsMyNamePopupShouldBeShown") ), 352546374)) );
				}
				
				
				case 754896518:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getGameAfterMegabonusGroup") ), 754896518)) );
				}
				
				
				case 181296237:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("callToActionTooltipEnabled") ), 181296237)) );
				}
				
				
				case 1168375613:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("raiseOptionsUserGroupId") ), 1168375613)) );
				}
				
				
				case 799438127:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isAutoMegabonusTooltip") ), 799438127)) );
				}
				
				
				case 163163545:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("itIsYourCardsTooltipEnabled") ), 163163545)) );
				}
				
				
				case 1806605192:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("itIsYouTooltipEnabled") ), 1806605192)) );
				}
				
				
				case 1919106874:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("callToActionHandsCount") ), 1919106874)) );
				}
				
				
				case 607257045:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isNavigateToTableInsteadOfLobby") ), 607257045)) );
				}
				
				
				case 2031595626:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isBestForYouBadgeAvailable") ), 2031595626)) );
				}
				
				
				case 322998175:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isPlayNowButtonAvailable") ), 322998175)) );
				}
				
				
				case 667209926:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isPopupAdvertisementAvailable") ), 667209926)) );
				}
				
				
				case 989628987:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isStoreAdvertisementAvailable") ), 989628987)) );
				}
				
				
				case 1282477616:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isLobbyAdvertisementAvailable") ), 1282477616)) );
				}
				
				
				case 675451966:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getMegabonusMissions") ), 675451966)) );
				}
				
				
				case 1717739037:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getSocialCenterTab") ), 1717739037)) );
				}
				
				
				case 1325899055:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolIncreaseTimeGap") ), 1325899055)) );
				}
				
				
				case 1034280188:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolMinAnimSpeed") ), 1034280188)) );
				}
				
				
				case 855321873:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolMaxAnimDuration") ), 855321873)) );
				}
				
				
				case 1217799810:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolIncreaseHundredthPercentage") ), 1217799810)) );
				}
				
				
				case 1584582108:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPlayerPrizeMinDecreaseValue") ), 1584582108)) );
				}
				
				
				case 1686608505:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolMinDecreaseValue") ), 1686608505)) );
				}
				
				
				case 2048816208:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getPrizePoolDecreasePercentage") ), 2048816208)) );
				}
				
				
				case 111911181:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isShowCardsAvailable") ), 111911181)) );
				}
				
				
				case 948346122:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("hasUserReached100KPoints") ), 948346122)) );
				}
				
				
				case 547871155:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isAutoRaise") ), 547871155)) );
				}
				
				
				case 1139192739:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getZeroConnectionStatusValue") ), 1139192739)) );
				}
				
				
				case 1638526179:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getLowConnectionStatusValue") ), 1638526179)) );
				}
				
				
				case 432300982:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getMediumConnectionStatusValue") ), 432300982)) );
				}
				
				
				case 1912956201:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getHighConnectionStatusValue") ), 1912956201)) );
				}
				
				
				case 1728042806:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getConnectionStatusWindow") ), 1728042806)) );
				}
				
				
				case 407337101:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getFastPurchaseType") ), 407337101)) );
				}
				
				
				case 1970157770:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isAutoInviteSelection") ), 1970157770)) );
				}
				
				
				case 764814187:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("gameTableForceUpdateDelay") ), 764814187)) );
				}
				
				
				case 1805561007:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("playersTrendUpdateDelay") ), 1805561007)) );
				}
				
				
				case 1188572804:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("prizePoolUpdateLimit") ), 1188572804)) );
				}
				
				
				case 1366032832:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("prizePoolTimerUpdate") ), 1366032832)) );
				}
				
				
				case 1670106765:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("hoursTillCountDown") ), 1670106765)) );
				}
				
				
				case 1092086522:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("playNowAutoBuyIn") ), 1092086522)) );
				}
				
				
				case 591881786:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("isAutoRebuy") ), 591881786)) );
				}
				
				
				case 168909385:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getTestValue") ), 168909385)) );
				}
				
				
				case 1566667743:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setAbTestData") ), 1566667743)) );
				}
				
				
				case 964531786:
				{
					// Returns the live map, not a copy. Writes made through this reference change
					// what the accessors return until the next setAbTestData.
					return this._abTestMap;
				}
				
				
				default:
				{
					// The arguments are passed through unchanged, so the base decides whether a
					// missing name throws or returns a value.
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic invoke. It calls the method selected by hash and returns its result as an
		/// object.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 205318219:
				{
					// Int results are cast to object, which boxes them. The bool and string
					// results in later cases are returned directly.
					return ((object) (this.getVideoAdSegment()) );
				}
				
				
				case 456036049:
				{
					return ((object) (this.specialSkinId()) );
				}
				
				
				case 957725978:
				{
					return this.isNewInviteWithTwoButtons();
				}
				
				
				case 1964832688:
				{
					return this.isBigBlindBasedFastPurchaseEnabled();
				}
				
				
				case 97399902:
				{
					return this.isOldLeagueEndedPopup();
				}
				
				
				case 2013626319:
				{
					return ((object) (this.getVisibilityOfRingsFtueInLobby()) );
				}
				
				
				case 1007514879:
				{
					return this.isNewInvite();
				}
				
				
				case 447746030:
				{
					return this.isProfileMedalsAvailable();
				}
				
				
				case 1357050529:
				{
					return this.isProfileLegacyAvailable();
				}
				
				
				case 352546374:
				{
					return this.getIsMyNamePopupShouldBeShown();
				}
				
				
				case 754896518:
				{
					return ((object) (this.getGameAfterMegabonusGroup()) );
				}
				
				
				case 181296237:
				{
					return this.callToActionTooltipEnabled();
				}
				
				
				case 1168375613:
				{
					return ((object) (this.raiseOptionsUserGroupId()) );
				}
				
				
				case 799438127:
				{
					return this.isAutoMegabonusTooltip();
				}
				
				
				case 163163545:
				{
					return this.itIsYourCardsTooltipEnabled();
				}
				
				
				case 1806605192:
				{
					return this.itIsYouTooltipEnabled();
				}
				
				
				case 1919106874:
				{
					return ((object) (this.callToActionHandsCount()) );
				}
				
				
				case 607257045:
				{
					return this.isNavigateToTableInsteadOfLobby();
				}
				
				
				case 2031595626:
				{
					return this.isBestForYouBadgeAvailable();
				}
				
				
				case 322998175:
				{
					return this.isPlayNowButtonAvailable();
				}
				
				
				case 667209926:
				{
					return this.isPopupAdvertisementAvailable();
				}
				
				
				case 989628987:
				{
					return this.isStoreAdvertisementAvailable();
				}
				
				
				case 1282477616:
				{
					return this.isLobbyAdvertisementAvailable();
				}
				
				
				case 675451966:
				{
					return this.getMegabonusMissions();
				}
				
				
				case 1717739037:
				{
					return ((object) (this.getSocialCenterTab()) );
				}
				
				
				case 1325899055:
				{
					return ((object) (this.getPrizePoolIncreaseTimeGap()) );
				}
				
				
				case 1034280188:
				{
					return ((object) (this.getPrizePoolMinAnimSpeed()) );
				}
				
				
				case 855321873:
				{
					return ((object) (this.getPrizePoolMaxAnimDuration()) );
				}
				
				
				case 1217799810:
				{
					return ((object) (this.getPrizePoolIncreaseHundredthPercentage()) );
				}
				
				
				case 1584582108:
				{
					return ((object) (this.getPlayerPrizeMinDecreaseValue()) );
				}
				
				
				case 1686608505:
				{
					return ((object) (this.getPrizePoolMinDecreaseValue()) );
				}
				
				
				case 2048816208:
				{
					return ((object) (this.getPrizePoolDecreasePercentage()) );
				}
				
				
				case 111911181:
				{
					return this.isShowCardsAvailable();
				}
				
				
				case 948346122:
				{
					return this.hasUserReached100KPoints();
				}
				
				
				case 547871155:
				{
					return this.isAutoRaise();
				}
				
				
				case 1139192739:
				{
					return ((object) (this.getZeroConnectionStatusValue()) );
				}
				
				
				case 1638526179:
				{
					return ((object) (this.getLowConnectionStatusValue()) );
				}
				
				
				case 432300982:
				{
					return ((object) (this.getMediumConnectionStatusValue()) );
				}
				
				
				case 1912956201:
				{
					return ((object) (this.getHighConnectionStatusValue()) );
				}
				
				
				case 1728042806:
				{
					return ((object) (this.getConnectionStatusWindow()) );
				}
				
				
				case 407337101:
				{
					return this.getFastPurchaseType();
				}
				
				
				case 1970157770:
				{
					return this.isAutoInviteSelection();
				}
				
				
				case 764814187:
				{
					return ((object) (this.gameTableForceUpdateDelay()) );
				}
				
				
				case 1805561007:
				{
					return ((object) (this.playersTrendUpdateDelay()) );
				}
				
				
				case 1188572804:
				{
					return ((object) (this.prizePoolUpdateLimit()) );
				}
				
				
				case 1366032832:
				{
					return ((object) (this.prizePoolTimerUpdate()) );
				}
				
				
				case 1670106765:
				{
					return ((object) (this.hoursTillCountDown()) );
				}
				
				
				case 1092086522:
				{
					return this.playNowAutoBuyIn();
				}
				
				
				case 591881786:
				{
					return this.isAutoRebuy();
				}
				
				
				case 168909385:
				{
					// The only case that reads arguments. dynargs[0] is converted to a string and
					// dynargs[1] to a Null<int>. A null second argument reaches getTestValue as a
					// missing default, giving 0 for an absent key.
					return ((object) (this.getTestValue(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ))) );
				}
				
				
				case 1566667743:
				{
					// The list is cast to Array<object> before the load. Because the case breaks
					// instead of returning, the caller gets the default(object) below, which is
					// null.
					this.setAbTestData(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the setAbTestData case, the one method here with no return value.
			return default(object);
		}
		
		
		/// <summary>
		/// Reports the instance's data field names for reflection. Only _abTestMap is added here;
		/// methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_abTestMap");
			{
				// The base fields are appended after this class's own entry, so _abTestMap comes
				// first in baseArr.
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
