/*
 * Typed view of the project's dynamic configuration. loadConfig loads it asynchronously and takes
 * a server-selection function. The other methods return feature flags, service URLs, link
 * templates, asset suffixes, int percentages, polling settings and the raw config underneath.
 */
using global::haxe.lang;
namespace lorvinor.dynamicconfig{
	public interface IProjectConfig : global::haxe.lang.IHxObject
	{
		    /// <summary>
		    /// selectServer is a Haxe Function; this contract does not fix its signature.
		    /// </summary>
		    global::hxasync.Task<global::Unit> loadConfig(global::haxe.lang.Function selectServer);
		
		    string getRemoteAssetsUrl();
		
		    bool showAgeGate();
		
		    bool isMaintenance();
		
		    bool gameCenterEnabled();
		
		    string getFBPermissions();
		
		    bool profileEditingEnabled();
		
		    string baseServerUrl();
		
		    bool isCustomChatEnabled();
		
		    bool isRateUsEnabled();
		
		    bool isEventStreamEnabled();
		
		    bool isUseRemoteEventStreamConfig();
		
		    string getEventStreamConfigUrl();
		
		    string getIpAddressServiceUrl();
		
		    string getEventStreamServiceUrl();
		
		    bool sendNoActionRequest();
		
		    /// <summary>
		    /// Two support link templates: one plain, one with a ticket.
		    /// </summary>
		    string supportPageLinkTemplate();
		
		    string supportPageWithTicketLinkTemplate();
		
		    string getUserServiceUrl();
		
		    string getProfileServiceUrl();
		
		    string getRedirectorServiceUrl();
		
		    string getRingsServiceUrl();
		
		    string getSocialServiceUrl();
		
		    string getGiftsMultiplierServiceApiUrl();
		
		    int telraniaLoginEnabledPercentage();
		
		    string getCouponServiceUrl();
		
		    string getUserBonusesServiceApiUrl();
		
		    string getInviteFriendsBonusServiceApiUrl();
		
		    string getTableInviteFriendsServiceApiUrl();
		
		    /// <summary>
		    /// Also an int percentage, kept apart from telraniaLoginEnabledPercentage.
		    /// </summary>
		    int telraniaLoginEnabledIgnoreErrorsPercentage();
		
		    string tableBackgroundsAssetSuffix();
		
		    string socialCenterAssetSuffix();
		
		    string getBonusServiceUrl();
		
		    string getSegmentationServiceUrl();
		
		    string getNewPaymentServiceUrl();
		
		    /// <summary>
		    /// Exposes the underlying IRawDynamicConfig for keys that have no typed getter here.
		    /// </summary>
		    global::lorvinor.dynamicconfig.IRawDynamicConfig getRawDynamicConfig();
		
		    string getUtilsServiceUrl();
		
		    bool isMVerCalculationEnabled();
		
		    /// <summary>
		    /// Given in minutes as a double, unlike the millisecond ints of the polling settings
		    /// below.
		    /// </summary>
		    double tableInviteDelayPeriodMinutes();
		
		    /// <summary>
		    /// Merge, video reward and NPS polling each come as a delay in milliseconds plus a
		    /// tries count.
		    /// </summary>
		    int getMergePollingDelayMilliseconds();
		
		    int getMergePollingTriesCount();
		
		    int getVideoRewardPollingDelayMilliseconds();
		
		    int getVideoRewardPollingTriesCount();
		
		    int getNpsPollingTriesCount();
		
		    int getNpsPollingDelayMilliseconds();
		
		    /// <summary>
		    /// Takes a reason string, so the expiration time can differ per reason.
		    /// </summary>
		    double getTransactionExpirationTime(string reason);
		
		    string getInviteBonusImageUrl();
		
		    string getConfigBaseUrl();
	}
}
