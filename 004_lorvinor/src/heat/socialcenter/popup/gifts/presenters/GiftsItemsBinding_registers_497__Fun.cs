/*
 * Makes a friend gift cell through the presenter factory and attaches the binding's list image
 * cache to it, so all avatars in the list share that cache.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// Makes a friend's gift cell, its avatars from the list's image cache.
	/// </summary>
	public class GiftsItemsBinding_registers_497__Fun : global::haxe.lang.Function
	{
		public GiftsItemsBinding_registers_497__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding _gthis;

		public override object __hx_invoke0_o()
		{
			global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter presenter = this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_gifts_presenters_GiftFriendPresenter(typeof(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter));
			// Runs before the cell is returned, so the avatar view already exists when the fill
			// callback calls setData.
			presenter.setupCache(this._gthis._listCache);
			return presenter;
		}
	}
}
