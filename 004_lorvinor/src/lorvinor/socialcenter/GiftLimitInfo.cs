namespace lorvinor.socialcenter
{
	/// <summary>
	/// Today's gift counters of the player: how many gifts were collected and sent, and the daily
	/// limits of both.
	/// </summary>
	public class GiftLimitInfo : global::haxe.lang.HxObject
	{
		public GiftLimitInfo(global::haxe.lang.EmptyObject empty)
		{
		}

		public GiftLimitInfo(int collectedCount, int collectLimit, int sentCount, int sendLimit)
		{
			global::lorvinor.socialcenter.GiftLimitInfo.__hx_ctor_lorvinor_socialcenter_GiftLimitInfo(this, collectedCount, collectLimit, sentCount, sendLimit);
		}


		public static void __hx_ctor_lorvinor_socialcenter_GiftLimitInfo(global::lorvinor.socialcenter.GiftLimitInfo __hx_this, int collectedCount, int collectLimit, int sentCount, int sendLimit)
		{
			__hx_this.collectedCount = collectedCount;
			__hx_this.collectLimit = collectLimit;
			__hx_this.sentCount = sentCount;
			__hx_this.sendLimit = sendLimit;
		}

		public int collectedCount;

		public int collectLimit;

		public int sentCount;

		public int sendLimit;

		public virtual bool get_isCollectLimitReached()
		{
			return this.collectedCount >= this.collectLimit;
		}
	}
}
