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
			this.collectedCount = collectedCount;
			this.collectLimit = collectLimit;
			this.sentCount = sentCount;
			this.sendLimit = sendLimit;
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
