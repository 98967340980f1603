/*
 * Compares two friend cells for sorting by subtracting their FriendWithGiftModel.getOrder values,
 * both computed with the collectLimitReached flag captured at construction. A negative result puts
 * the first friend earlier; for example, orders 1 and 3 give -2.
 */
namespace heat.socialcenter.popup.gifts
{
	/// <summary>
	/// Orders the gifts tab's friends by what their cell offers (FriendWithGiftModel.getOrder).
	/// </summary>
	public class SocialCenterGiftsViewController_getFriendModels_Fun : global::haxe.lang.Function
	{
		public SocialCenterGiftsViewController_getFriendModels_Fun(bool collectLimitReached) : base(2, 0)
		{
			this.collectLimitReached = collectLimitReached;
		}

		/// <summary>
		/// Captured once and passed to getOrder on every comparison, so every pair in one sort is
		/// ranked under the same flag.
		/// </summary>
		public bool collectLimitReached;

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			return ((global::lorvinor.models.social.gifts.FriendWithGiftModel) __fn_dyn1).getOrder(this.collectLimitReached) - ((global::lorvinor.models.social.gifts.FriendWithGiftModel) __fn_dyn2).getOrder(this.collectLimitReached);
		}
	}
}
