namespace lorvinor.serverpopup
{
	/// <summary>
	/// Rating the game from a rate-us popup: the store's rating page is opened, and the server is
	/// told the player rated this version (special action "UpdateRateUsAppVersion"), so it does not
	/// ask again.
	/// </summary>
	public class RateUsNativeLogic : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public static string UPDATE_RATE_US_APP_VERSION = "UpdateRateUsAppVersion";

		public RateUsNativeLogic(global::haxe.lang.EmptyObject empty)
		{
		}

		public RateUsNativeLogic(global::lorvinor.logic.rateapp.IRateAppLogic rateAppLogic, global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService)
		{
			global::lorvinor.serverpopup.RateUsNativeLogic.__hx_ctor_lorvinor_serverpopup_RateUsNativeLogic(this, rateAppLogic, claimSpecialActionService);
		}


		public static void __hx_ctor_lorvinor_serverpopup_RateUsNativeLogic(global::lorvinor.serverpopup.RateUsNativeLogic __hx_this, global::lorvinor.logic.rateapp.IRateAppLogic rateAppLogic, global::lorvinor.controllers.IClaimSpecialActionService claimSpecialActionService)
		{
			__hx_this._rateAppLogic = rateAppLogic;
			__hx_this._claimSpecialActionService = claimSpecialActionService;
		}

		public global::lorvinor.logic.rateapp.IRateAppLogic _rateAppLogic;

		public global::lorvinor.controllers.IClaimSpecialActionService _claimSpecialActionService;

		public virtual global::hxasync.Task<global::Unit> rate(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			this._rateAppLogic.openRateUsPage();
			return this._claimSpecialActionService.claimSpecialAction(global::lorvinor.serverpopup.RateUsNativeLogic.UPDATE_RATE_US_APP_VERSION, cancellationToken);
		}
	}
}
