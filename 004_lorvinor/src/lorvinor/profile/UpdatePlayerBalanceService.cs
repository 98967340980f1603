/*
 * Refreshes the player's chip balance from the server. updateUserBalance asks the profile service
 * for the profile of the provider's complex user id. A continuation object then passes the
 * received profile to apply. apply writes its TotalChips to both the user info and the balance
 * model. All three collaborators come in through the constructor and are kept in the fields below.
 */
namespace lorvinor.profile
{
	/// <summary>
	/// The player's own balance read again from his game server profile: the balance the game shows and the user's info take it.
	/// </summary>
	public class UpdatePlayerBalanceService : global::haxe.lang.HxObject, global::lorvinor.profile.IUpdatePlayerBalanceService, global::hxautofac.IInjectable
	{
		public UpdatePlayerBalanceService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Hands its three collaborators to the static constructor function; the EmptyObject
		/// overload above leaves all three fields null.
		/// </summary>
		public UpdatePlayerBalanceService(global::lorvinor.profile.IGetPlayerProfileService getPlayerProfileService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::britevex.shared.common.model.IBalance balance)
		{
			global::lorvinor.profile.UpdatePlayerBalanceService.__hx_ctor_pf_profile_UpdatePlayerBalanceService(this, getPlayerProfileService, userDataProvider, balance);
		}
		
		
		public static void __hx_ctor_pf_profile_UpdatePlayerBalanceService(global::lorvinor.profile.UpdatePlayerBalanceService __hx_this, global::lorvinor.profile.IGetPlayerProfileService getPlayerProfileService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::britevex.shared.common.model.IBalance balance)
		{
			__hx_this._getPlayerProfileService = getPlayerProfileService;
			__hx_this._userDataProvider = userDataProvider;
			__hx_this._balance = balance;
		}
		
		
		public global::lorvinor.profile.IGetPlayerProfileService _getPlayerProfileService;
		
		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;
		
		public global::britevex.shared.common.model.IBalance _balance;
		
		public virtual global::hxasync.Task<global::Unit> updateUserBalance(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The returned task is the continuation's task, so it ends only after the continuation
			// has handled the read. The continuation gets the default cancellation token and
			// executor, so cancellationToken reaches only the profile read itself.
			return this._getPlayerProfileService.getPlayerProfile(this._userDataProvider.get_complexUserId(), "velvadex", cancellationToken).continueWith<global::Unit>(new global::lorvinor.profile.UpdatePlayerBalanceService_updateUserBalance_30__Fun(this), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
		public virtual void apply(global::lorvinor.data.dto.PlayerProfileDTO profile)
		{
			// Both targets get the same TotalChips value, and the user info is written before the
			// balance model.
			this._userDataProvider.userInfo.TotalChips = profile.TotalChips;
			this._balance.setRealBalance(profile.TotalChips);
		}
		
		
	}
}
