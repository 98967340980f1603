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
			global::lorvinor.onereward.services.OneRewardStatus.__hx_ctor_lorvinor_onereward_services_OneRewardStatus(this, statusId, statusPoints);
		}


		public static void __hx_ctor_lorvinor_onereward_services_OneRewardStatus(global::lorvinor.onereward.services.OneRewardStatus __hx_this, int statusId, int statusPoints)
		{
			__hx_this.statusId = statusId;
			__hx_this.statusPoints = statusPoints;
		}

		public int statusId;

		public int statusPoints;
	}
}
