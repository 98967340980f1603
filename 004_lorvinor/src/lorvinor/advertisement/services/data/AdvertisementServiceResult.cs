namespace lorvinor.advertisement.services.data
{
	/// <summary>
	/// How showing a rewarded video ended: Rewarded carries the chips the server granted for it;
	/// NotVerified means the video was watched but the server never confirmed the reward;
	/// NotAvailable means no video could be shown; Error carries the reason.
	/// </summary>
	public class AdvertisementServiceResult : global::haxe.lang.ParamEnum
	{
		public AdvertisementServiceResult(int index, object[] @params) : base(index, @params)
		{
		}

		public static global::lorvinor.advertisement.services.data.AdvertisementServiceResult Rewarded(double amount)
		{
			return new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(0, new object[]{amount});
		}

		public static readonly global::lorvinor.advertisement.services.data.AdvertisementServiceResult NotVerified = new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(1, null);

		public static readonly global::lorvinor.advertisement.services.data.AdvertisementServiceResult Closed = new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(2, null);

		public static readonly global::lorvinor.advertisement.services.data.AdvertisementServiceResult NotAvailable = new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(3, null);

		public static readonly global::lorvinor.advertisement.services.data.AdvertisementServiceResult AnotherVideoInProgress = new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(4, null);

		public static global::lorvinor.advertisement.services.data.AdvertisementServiceResult Error(string message)
		{
			return new global::lorvinor.advertisement.services.data.AdvertisementServiceResult(5, new object[]{message});
		}

		public static readonly string[] __hx_constructs = new string[]{"Rewarded", "NotVerified", "Closed", "NotAvailable", "AnotherVideoInProgress", "Error"};

		public override string getTag()
		{
			return global::lorvinor.advertisement.services.data.AdvertisementServiceResult.__hx_constructs[this.index];
		}
	}
}
