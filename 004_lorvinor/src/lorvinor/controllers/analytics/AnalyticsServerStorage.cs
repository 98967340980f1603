namespace lorvinor.controllers.analytics
{
	/// <summary>
	/// The analytics flags that the server keeps for the player: reaching 100K league points is
	/// told to the server as the special action "UserReached100KPoints", and the server hands the
	/// flag back with the player's A/B test values (ABTestProvider).
	/// </summary>
	public class AnalyticsServerStorage : global::haxe.lang.HxObject, global::lorvinor.controllers.analytics.IAnalyticsServerStorage, global::hxautofac.IInjectable
	{
		public static string USER_REACHED_100K_POINTS = "UserReached100KPoints";

		public AnalyticsServerStorage(global::haxe.lang.EmptyObject empty)
		{
		}


		public AnalyticsServerStorage(global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			global::lorvinor.controllers.analytics.AnalyticsServerStorage.__hx_ctor_lorvinor_controllers_analytics_AnalyticsServerStorage(this, claimSpecialActionService, abTestProvider);
		}


		public static void __hx_ctor_lorvinor_controllers_analytics_AnalyticsServerStorage(global::lorvinor.controllers.analytics.AnalyticsServerStorage __hx_this, global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService, global::lorvinor.data.providers.ABTestProvider abTestProvider)
		{
			__hx_this._claimSpecialActionService = claimSpecialActionService;
			__hx_this._abTestProvider = abTestProvider;
		}


		public global::lorvinor.controllers.IClaimSpecialActionService _claimSpecialActionService;

		public global::lorvinor.data.providers.ABTestProvider _abTestProvider;

		public virtual global::hxasync.Task<global::Unit> saveUserReached100KPoints()
		{
			return this._claimSpecialActionService.claimSpecialAction(global::lorvinor.controllers.analytics.AnalyticsServerStorage.USER_REACHED_100K_POINTS, null);
		}


		public virtual bool hasUserReached100KPoints()
		{
			return this._abTestProvider.hasUserReached100KPoints();
		}

	}
}
