namespace lorvinor.controllers.lobby
{
	/// <summary>
	/// Collects the coupon a deep link brought while the lobby was open. The session forgets the
	/// coupon once it was tried; a collected one reloads the lobby, so the chips it gave show.
	/// </summary>
	public class CollectPgpCouponController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::Unit>, global::hxautofac.IInjectable
	{
		public CollectPgpCouponController(global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator couponServiceCommunicator, global::lorvinor.data.providers.SessionDataProvider sessionDataProvider)
		{
			this._couponServiceCommunicator = couponServiceCommunicator;
			this._sessionDataProvider = sessionDataProvider;
		}

		public global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator _couponServiceCommunicator;

		public global::lorvinor.data.providers.SessionDataProvider _sessionDataProvider;

		public override void onStart()
		{
			string token = this._sessionDataProvider.getPgpDeeplinkCoupon();
			this._sessionDataProvider.deeplinkCouponToken = null;
			this._couponServiceCommunicator.collectCoupon(token, this.get_stopToken()).continueWith<global::Unit>(new global::haxe.lang.Closure(this, "onCouponCollected", 259858532), null, null);
		}

		public virtual global::Unit onCouponCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isSuccessed() && task.get_result().@value.index == 0)
			{
				this.dispatchBubblingEvent(new global::heat.lobby.RequestUpdateLobbyEvent());
			}
			this.complete(global::Unit.NOTHING);
			return global::Unit.NOTHING;
		}
	}
}
