/*
 * Turns coupon operations into API request messages for the coupon service. Every builder takes
 * the base URL from the URI provider through getServiceUrl and pairs it with one of the path
 * constants. The two reads, coupons and user stats, use createApiRequestWithParameters with a
 * session-only DTO and GET. Collect, collect-all and send go through createApiRequest with a body
 * DTO. Only the send builder reads the user data provider.
 */
namespace lorvinor.socialcenter.communication.couponservice
{
	/// <summary>
	/// Builds the coupon (gift) service requests, all to the coupon service URL: the gifts waiting
	/// for the player, collecting one or all of them, sending a gift to friends and today's gift
	/// counters. A gift sent carries the sender's name and goes to the receivers given.
	/// </summary>
	public class CouponServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::lorvinor.socialcenter.communication.couponservice.ICouponServiceRequestFactory, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Paths are relative to the coupon service URL. They are public static fields, not
		/// readonly, and are read on every call, so reassigning one changes all later requests.
		/// </summary>
		public static string API_COUPONS = "coupons";

		public static string API_COLLECT_COUPON = "coupons/collect";

		public static string API_COLLECT_ALL_COUPONS = "coupons/collect-all";

		public static string API_SEND_COUPON = "coupons/send";

		public static string API_USER_STATS = "coupons/user-stats";

		/// <summary>
		/// The type of a gift one player sends another.
		/// </summary>
		public static string USER_TO_USER_GIFT_TYPE = "1";

		public CouponServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CouponServiceRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider, global::lorvinor.data.providers.UserDataProvider userDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// Base setup runs first, then both providers are stored. Both must be set before any
			// builder runs.
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(this);
			this._uriProvider = uriProvider;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public virtual string getServiceUrl()
		{
			// Read on every call, so each request uses the provider's current coupon service URL.
			return this._uriProvider.getCouponServiceApiUrl();
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetCouponsRequest()
		{
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.API_COUPONS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectCouponRequest(string token)
		{
			// The body DTO receives the token and an empty Null<bool>; every body DTO built here
			// receives the same empty flag.
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.API_COLLECT_COUPON, new global::lorvinor.socialcenter.communication.couponservice.dto.CollectCouponRequestDTO(token, default(global::haxe.lang.Null<bool>)));
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectAllCouponsRequest()
		{
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.API_COLLECT_ALL_COUPONS, new global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO(default(global::haxe.lang.Null<bool>)));
		}

		/// <summary>
		/// The receivers (CouponReceiverDTO) travel as one JSON array in the receiver field.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCreateSendCouponRequest(global::Array<object> receiver)
		{
			// The player is read at call time, so a null user data makes the next line throw.
			global::lorvinor.data.dto.PokerPlayerDTO player = this._userDataProvider.get_userData();
			// The arguments are, in order: first name, last name, the user-to-user gift type, the
			// receivers printed as one JSON string by JsonPrinter, and the player mode as text
			// from Std.string. For example, two receivers become a single string shaped like
			// [{...},{...}].
			global::lorvinor.socialcenter.communication.couponservice.dto.CreateSendCouponRequestDTO data = new global::lorvinor.socialcenter.communication.couponservice.dto.CreateSendCouponRequestDTO(player.FirstName, player.get_LastName(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.USER_TO_USER_GIFT_TYPE, global::haxe.format.JsonPrinter.print(receiver, null, null), global::Std.@string(this._userDataProvider.get_playerMode()), default(global::haxe.lang.Null<bool>));
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.API_SEND_COUPON, data);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetUserStats()
		{
			// Same session-only GET as createGetCouponsRequest; only the path differs.
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::lorvinor.socialcenter.communication.couponservice.CouponServiceRequestFactory.API_USER_STATS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}
	}
}
