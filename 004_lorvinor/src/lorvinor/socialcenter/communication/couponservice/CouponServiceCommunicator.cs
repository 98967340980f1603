/*
 * Sends coupon service requests and maps their replies. Each method asks the injected request
 * factory for the request message. It passes that message to the inherited processApiRequest
 * together with the DTO type the reply is mapped to, and returns that task of CommunicatorResult.
 * The base setup helper receives the request manager, event dispatcher, user data provider and
 * refresh session service; this class keeps only the factory.
 */
namespace lorvinor.socialcenter.communication.couponservice
{
	/// <summary>
	/// Talks to the coupon (gift) service: the gifts waiting for the player (CouponsDTO), collecting
	/// one (SingleCollectedCouponDTO) or all of them (CollectedCouponsDTO), sending a gift to
	/// friends (SingleOutcomingCouponDTO) and today's gift counters (UserStatsDTO).
	/// </summary>
	public class CouponServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Builds an instance without any setup, so the factory and the base dependencies stay
		/// unset.
		/// </summary>
		public CouponServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CouponServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.socialcenter.communication.couponservice.ICouponServiceRequestFactory requestFactory, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// The base setup runs before the factory is stored. Its argument order differs from
			// this constructor's: userDataProvider comes before refreshService.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService);
			this._requestFactory = requestFactory;
		}

		public global::lorvinor.socialcenter.communication.couponservice.ICouponServiceRequestFactory _requestFactory;

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getCoupons(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Every method passes an empty Null<int> and no IStateInjector. Only the request, the
			// reply type and the cancellation token vary between methods.
			return this.processApiRequest<object>(this._requestFactory.createGetCouponsRequest(), typeof(global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponsDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> collectCoupon(string token, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// token selects the single coupon to collect and is passed to the factory unchanged.
			return this.processApiRequest<object>(this._requestFactory.createCollectCouponRequest(token), typeof(global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> collectAllCoupons(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this.processApiRequest<object>(this._requestFactory.createCollectAllCouponsRequest(), typeof(global::lorvinor.socialcenter.communication.couponservice.dto.CollectedCouponsDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

		/// <summary>
		/// receivers: the CouponReceiverDTO of every friend the gift goes to.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> sendCoupon(global::Array<object> receivers, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// receivers go to the factory unchanged. The factory prints them as JSON and adds the
			// sender's name from the user data provider, so user data must be loaded before this
			// call.
			return this.processApiRequest<object>(this._requestFactory.createCreateSendCouponRequest(receivers), typeof(global::lorvinor.socialcenter.communication.couponservice.dto.SingleOutcomingCouponDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getUserStats(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// Uses the same session-only GET pattern as getCoupons; only the factory method and
			// the reply type differ.
			return this.processApiRequest<object>(this._requestFactory.createGetUserStats(), typeof(global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}
	}
}
