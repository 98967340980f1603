namespace lorvinor.serverpopup.coupon
{
	/// <summary>
	/// The coupon a deep link brought (type "103"), queued with the lobby's server popups; the
	/// server is told nothing about it being shown.
	/// </summary>
	public class PgpCouponServerPopup : global::lorvinor.serverpopup.ServerPopup
	{
		public static string PGP_COUPON_POPUP_TYPE = "103";

		public PgpCouponServerPopup(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public PgpCouponServerPopup(string couponToken) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.serverpopup.ServerPopup.__hx_ctor_pf_serverpopup_ServerPopup(this, global::lorvinor.serverpopup.coupon.PgpCouponServerPopup.PGP_COUPON_POPUP_TYPE, 0);
			this.couponToken = couponToken;
		}

		public string couponToken;

		public override string getField(string fieldName, string defaultValue)
		{
			return ( fieldName == "token" ) ? this.couponToken : defaultValue;
		}
	}
}
