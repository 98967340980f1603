/*
 * Builds API request messages for the coupon service: listing coupons, collecting one by token or
 * all at once, sending coupons and fetching user stats.
 */
namespace lorvinor.socialcenter.communication.couponservice {
	public interface ICouponServiceRequestFactory : haxe.lang.IHxObject {
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetCouponsRequest ();

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectCouponRequest (string token);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCollectAllCouponsRequest ();

		/// <summary>
		/// Receivers are passed as an untyped array.
		/// </summary>
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createCreateSendCouponRequest (Array<object> receiver);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetUserStats ();
	}
}
