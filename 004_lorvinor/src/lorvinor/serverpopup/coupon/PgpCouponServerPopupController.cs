namespace lorvinor.serverpopup.coupon
{
	/// <summary>
	/// Collects the coupon a deep link brought ("103", its "token") from the coupon service; the
	/// session forgets the coupon once it was tried; a collected one reads the player's balance
	/// again, so the chips show (a lobby reload event from here would reach the root, not the
	/// lobby), and the popup ends.
	/// </summary>
	public class PgpCouponServerPopupController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public PgpCouponServerPopupController(global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator couponServiceCommunicator, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider, global::lorvinor.profile.IUpdatePlayerBalanceService updateBalanceService)
		{
			this._couponServiceCommunicator = couponServiceCommunicator;
			this._sessionDataProvider = sessionDataProvider;
			this._updateBalanceService = updateBalanceService;
		}

		public global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator _couponServiceCommunicator;

		public global::lorvinor.data.providers.SessionDataProvider _sessionDataProvider;

		public global::lorvinor.profile.IUpdatePlayerBalanceService _updateBalanceService;

		public override void onStart()
		{
			string token = this._popup.getField("token", null);
			this._sessionDataProvider.deeplinkCouponToken = null;
			this._couponServiceCommunicator.collectCoupon(token, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onCouponCollected", 259858532), null, null);
		}

		public virtual void onCouponCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				this._updateBalanceService.updateUserBalance(global::hxasync.cancellation.CancellationToken.NONE);
			}
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
