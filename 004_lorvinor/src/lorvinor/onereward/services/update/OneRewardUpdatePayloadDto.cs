namespace lorvinor.onereward.services.update
{
	/// <summary>
	/// A change of the player's OneReward points: the points before and after it.
	/// </summary>
	public class OneRewardUpdatePayloadDto : global::haxe.lang.HxObject
	{
		public OneRewardUpdatePayloadDto(global::haxe.lang.EmptyObject empty)
		{
		}

		public OneRewardUpdatePayloadDto(int previousPoints, int statusPoints)
		{
			this.previousPoints = previousPoints;
			this.statusPoints = statusPoints;
		}

		public int previousPoints;

		public int statusPoints;

		public virtual int getStatusPointsDiff()
		{
			return this.statusPoints - this.previousPoints;
		}
	}
}
