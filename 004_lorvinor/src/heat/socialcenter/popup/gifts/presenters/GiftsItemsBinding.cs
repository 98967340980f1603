/*
 * Configures the gifts list so that each data type maps to a cell type. bind records the type pair
 * and the shared fill callback, and registers adds a cell factory for each cell type. Cells are
 * created through the presenter factory and then filled by one callback that dispatches on the
 * cell's type. The constructor stores the factory and caches before registering, because the
 * factory callbacks read them from this object.
 */
namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// The gifts tab's cells: a friend's gift (FriendWithGiftModel) gets a GiftFriendPresenter with
	/// the list's image cache, a system bonus (BonusData) a SocialCenterBonusItemPresenter with the
	/// system rewards' cache the getter gives when the cell is made; one shared callback fills them.
	/// </summary>
	public class GiftsItemsBinding : global::sydenor.common.ui.modelview.DataViewBindingEx
	{
		public GiftsItemsBinding(global::lorvinor.presenters.PresenterFactory presenterFactory, global::sydenor.common.ui.controls.IWebImageCache listCache, global::haxe.lang.Function systemRewardCacheGetter) : base()
		{
			this._presenterFactory = presenterFactory;
			this._listCache = listCache;
			this._systemRewardCacheGetter = systemRewardCacheGetter;
			// A friend's gift model gets a GiftFriendPresenter cell, and a BonusData gets a
			// SocialCenterBonusItemPresenter cell.
			this.bind<global::lorvinor.models.social.gifts.FriendWithGiftModel, global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter>(typeof(global::lorvinor.models.social.gifts.FriendWithGiftModel), typeof(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter));
			this.bind<global::heat.bonus.serverintegration.data.BonusData, global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter>(typeof(global::heat.bonus.serverintegration.data.BonusData), typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter));
			// Runs last, after the fields the factory callbacks read have been assigned.
			this.registers();
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::sydenor.common.ui.controls.IWebImageCache _listCache;

		/// <summary>
		/// Kept as a function and not a fixed cache, so the cache is looked up each time a bonus
		/// cell is made.
		/// </summary>
		public global::haxe.lang.Function _systemRewardCacheGetter;

		public virtual void registers()
		{
			global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding _gthis = this;
			// Each factory holds this binding and reads its fields when it is invoked, not when it
			// is registered.
			this.registerViewFactory<global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter>(typeof(global::heat.socialcenter.popup.gifts.presenters.GiftFriendPresenter), ((global::haxe.lang.Function) (new global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_registers_497__Fun(_gthis)) ));
			this.registerViewFactory<global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter>(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter), ((global::haxe.lang.Function) (new global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_registers_502__Fun(_gthis)) ));
		}

		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			// Setting the same data type again replaces its earlier cell type.
			this._dataTypeToViewType.@set(dataType, viewType);
			// The fill callback has no state, so one instance is created lazily and shared by
			// every data type and every binding.
			if (( global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_bind_513__Fun.__hx_current == null ))
			{
				global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_bind_513__Fun.__hx_current = new global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_bind_513__Fun();
			}
			this._dataViewBinding.@set(dataType, ((global::haxe.lang.Function) (global::heat.socialcenter.popup.gifts.presenters.GiftsItemsBinding_bind_513__Fun.__hx_current) ));
		}
	}
}
