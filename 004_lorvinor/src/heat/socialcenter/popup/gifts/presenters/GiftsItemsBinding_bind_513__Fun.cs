/*
 * Fills a created cell with its data. The first argument is the cell and the second is the data;
 * the third is ignored. A friend cell gets its FriendWithGiftModel and a bonus cell gets its
 * BonusData. Cells of any other type are left untouched, and the function always returns null.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// Shared fill callback taking the cell, its data and index: a friend's gift or a bonus goes to
	/// its cell.
	/// </summary>
	public class GiftsItemsBinding_bind_513__Fun : global::haxe.lang.Function
	{
		public GiftsItemsBinding_bind_513__Fun() : base(3, 0)
		{
		}

		public static global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_bind_513__Fun __hx_current;

		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			// When the dynamic slot holds the undefined marker, the value was passed in the
			// numeric slot, so that number is boxed and used instead.
			object data = ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ((object) (__fn_float2)) : __fn_dyn2;
			global::Evtero.MVC.IScrollItem view = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::Evtero.MVC.IScrollItem) ((object) (__fn_float1))) : ((global::Evtero.MVC.IScrollItem) (__fn_dyn1));
			// Data is cast to the type the cell expects, so data that does not match its cell's
			// type throws an invalid-cast exception.
			if (view is global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter)
			{
				((global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter) (view)).setData((global::lorvinor.models.social.gifts.FriendWithGiftModel) data);
			}
			else if (view is global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter)
			{
				((global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter) (view)).setData((global::heat.bonus.serverintegration.data.BonusData) data);
			}
			return null;
		}
	}
}
