namespace lorvinor.onereward.services
{
	/// <summary>
	/// The player's loyalty status as the OneReward widget reports it: the status id and the
	/// status points.
	/// </summary>
	public class OneRewardStatus : global::haxe.lang.HxObject
	{
		public OneRewardStatus(global::haxe.lang.EmptyObject empty)
		{
		}

		public OneRewardStatus(int statusId, int statusPoints)
		{
			this.statusId = statusId;
			this.statusPoints = statusPoints;
		}

		public int statusId;

		public int statusPoints;
	}
}
