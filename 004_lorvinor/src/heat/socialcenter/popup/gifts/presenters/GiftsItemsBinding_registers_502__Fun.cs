/*
 * Each call builds a new list-cell presenter through the factory of the GiftsItemsBinding it was
 * created with, then hands that cell an image cache. It takes no arguments, and it reads the
 * binding's fields anew on every call rather than copying them at construction.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// Makes a system bonus cell, its image from the system rewards' cache the tab has now.
	/// </summary>
	public class GiftsItemsBinding_registers_502__Fun : global::haxe.lang.Function
	{
		public GiftsItemsBinding_registers_502__Fun(global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}

		public global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding _gthis;

		public override object __hx_invoke0_o()
		{
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter presenter = this._gthis._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_gifts_presenters_SocialCenterBonusItemPresenter(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter));
			// The cache getter is invoked on every call, so each new cell gets whatever cache the
			// getter returns at that moment. The result is cast to IWebImageCache, so a value of
			// another type fails here.
			presenter.setupCache((global::sydenor.common.ui.controls.IWebImageCache) this._gthis._systemRewardCacheGetter.__hx_invoke0_o());
			return presenter;
		}
	}
}
