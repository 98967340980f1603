namespace lorvinor.serverpopup.coupon
{
	/// <summary>
	/// Collects the coupon a deep link brought ("103", its "token") from the coupon service; the
	/// session forgets the coupon once it was tried, and the popup ends.
	/// </summary>
	public class PgpCouponServerPopupController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public PgpCouponServerPopupController(global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator couponServiceCommunicator, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider)
		{
			this._couponServiceCommunicator = couponServiceCommunicator;
			this._sessionDataProvider = sessionDataProvider;
		}

		public global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator _couponServiceCommunicator;

		public global::lorvinor.data.providers.SessionDataProvider _sessionDataProvider;

		public override void onStart()
		{
			string token = this._popup.getField("token", null);
			this._sessionDataProvider.deeplinkCouponToken = null;
			this._couponServiceCommunicator.collectCoupon(token, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onCouponCollected", 259858532), null, null);
		}

		public virtual void onCouponCollected(object task)
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
