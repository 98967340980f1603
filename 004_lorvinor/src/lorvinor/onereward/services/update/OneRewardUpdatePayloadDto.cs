/*
 * Carries two point totals and derives the change between them; nothing here checks their order.
 */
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
			global::lorvinor.onereward.services.update.OneRewardUpdatePayloadDto.__hx_ctor_lorvinor_onereward_services_update_OneRewardUpdatePayloadDto(this, previousPoints, statusPoints);
		}


		public static void __hx_ctor_lorvinor_onereward_services_update_OneRewardUpdatePayloadDto(global::lorvinor.onereward.services.update.OneRewardUpdatePayloadDto __hx_this, int previousPoints, int statusPoints)
		{
			__hx_this.previousPoints = previousPoints;
			__hx_this.statusPoints = statusPoints;
		}

		public int previousPoints;

		public int statusPoints;

		/// <summary>
		/// The result is positive when points rose and negative when they fell. For example, 100
		/// before and 130 after gives 30, and 130 before and 100 after gives -30.
		/// </summary>
		public virtual int getStatusPointsDiff()
		{
			return this.statusPoints - this.previousPoints;
		}
	}
}
