/*
 * Refreshes the player's statistics list. updateUserStatistic reads the profile for the provider's
 * complex user id and, through a continuation object, hands its PlayerStatisticList to
 * updateUserStatistics on the user data provider. The service keeps only the profile service and
 * the provider from its constructor.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The player's own statistics read again from his game server profile and kept in the user data (which tells its listeners).
	/// </summary>
	public class UpdatePlayerStatisticsService : global::haxe.lang.HxObject, global::lorvinor.profile.IUpdatePlayerStatisticsService, global::hxautofac.IInjectable
	{
		public UpdatePlayerStatisticsService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static constructor function; the EmptyObject overload leaves both
		/// fields null.
		/// </summary>
		public UpdatePlayerStatisticsService(global::lorvinor.profile.IGetPlayerProfileService getPlayerProfileService, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			global::lorvinor.profile.UpdatePlayerStatisticsService.__hx_ctor_pf_profile_UpdatePlayerStatisticsService(this, getPlayerProfileService, userDataProvider);
		}
		
		
		public static void __hx_ctor_pf_profile_UpdatePlayerStatisticsService(global::lorvinor.profile.UpdatePlayerStatisticsService __hx_this, global::lorvinor.profile.IGetPlayerProfileService getPlayerProfileService, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			__hx_this._getPlayerProfileService = getPlayerProfileService;
			__hx_this._userDataProvider = userDataProvider;
		}
		
		
		public global::lorvinor.profile.IGetPlayerProfileService _getPlayerProfileService;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public virtual global::hxasync.Task<global::Unit> updateUserStatistic(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Sends the same profile request as the balance update, with the same "velvadex"
			// argument. The returned task ends after the continuation has run and fails with
			// whatever the continuation throws.
			return this._getPlayerProfileService.getPlayerProfile(this._userDataProvider.get_complexUserId(), "velvadex", cancellationToken).continueWith<global::Unit>(new global::lorvinor.profile.UpdatePlayerStatisticsService_updateUserStatistic_30__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		public virtual void apply(global::lorvinor.data.dto.PlayerProfileDTO profile)
		{
			// The whole list from the profile is passed on as it is; this service does no
			// filtering or merging.
			this._userDataProvider.updateUserStatistics(profile.PlayerStatisticList);
		}
		
		
	}
}
