namespace lorvinor.advertisement.presenters.data
{
	/// <summary>
	/// How the rewarded video offer was left: the player chose to watch, or closed it.
	/// </summary>
	public class AdvertisementPopupResult : global::haxe.lang.Enum
	{
		public AdvertisementPopupResult(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]{"WATCH", "CLOSED"};

		public static readonly global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult WATCH = new global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult(0);

		public static readonly global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult CLOSED = new global::lorvinor.advertisement.presenters.data.AdvertisementPopupResult(1);
	}
}
