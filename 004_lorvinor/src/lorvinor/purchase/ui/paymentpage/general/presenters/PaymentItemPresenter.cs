/*
 * Drives one payment item cell. setupWebImage has to run before set_paymentItem for backgrounds to
 * load, because it adds the image node and stores whether loading is allowed. Each assignment
 * first shows the default background. If loading is allowed, it then requests backUrl and switches
 * backgrounds when the image's loaded signal fires. It also writes the description and price text
 * and applies the tier styling, while onInit and onDispose attach and detach the popup button
 * sounds.
 */
using System;

using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	public class PaymentItemPresenter : lorvinor.presenters.list.BaseListItemPresenter<heat.views.lobby.popups.paymentPage.SceneItemView>
	{

		public PokerFriendsGame _game;
		public lorvinor.sound.SoundController _soundController;
		public sydenor.common.ui.controls.WebImageSceneObject _itemBackgroundImage;
		public sydenor.common.network.WebImageLoader _webImageLoader;
		public lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel paymentItem;

		/// <summary>
		/// Stays false until setupWebImage passes cacheReady; while false, no background is
		/// requested and the default one stays visible.
		/// </summary>
		public bool _loadBackgrounds;
		public PaymentItemPresenter(PokerFriendsGame game, lorvinor.sound.SoundController soundController, sydenor.common.network.WebImageLoader webImageLoader)
		{
			this._loadBackgrounds = false;
			this._game = game;
			this._soundController = soundController;
			this._webImageLoader = webImageLoader;
		}


		public override void onInit()
		{
			global::heat.views.lobby.popups.paymentPage.SceneItemView itemView = this.view;
			this._soundController.getGenericSound("POPUP").initButtonsSound(itemView, default(global::Array<object>));
			this.view.sceneItem_Default();
		}

		public virtual void setupWebImage(sydenor.common.ui.controls.IWebImageCache cache, bool cacheReady)
		{
			this._itemBackgroundImage = new sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.bgDownloaded.AddChild(this._itemBackgroundImage);
			this._loadBackgrounds = cacheReady;
		}


		public override void onDispose()
		{
			base.onDispose();
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(this.view);
		}


		public virtual global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel get_paymentItem()
		{
			return this.paymentItem;
		}


		public virtual global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel set_paymentItem(global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel paymentItem)
		{
			// Showing the default background first stops a cell that gets a new item from keeping
			// the previous item's downloaded image while the new one loads.
			this.onBackLoaded(false);
			if (this._loadBackgrounds && (this._itemBackgroundImage != null))
			{
				// addOnce makes the handler run for one load only; the signal's boolean decides
				// which background onBackLoaded shows.
				this._itemBackgroundImage.loaded.addOnce(new Closure(this, "onBackLoaded", 1866256267));
				this._itemBackgroundImage.set_url(paymentItem.backUrl);
			}

			this.paymentItem = paymentItem;
			this.view.txtChipAmount.FormattedTextLine.Text = this.get_paymentItem().description;
			// Video items show a localized advertisement title instead of a price; every other
			// item shows amountToString(price) followed by ">".
			if (paymentItem.type == global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemType.Video)
			{
				this.view.txtChipPrice.FormattedTextLine.Text = global::lorvinor.text.generated.LocalizedText_en.advertisementPaymentItemTitle;
			}
			else
			{
				string priceText = global::lorvinor.utils.TextUtils.amountToString(this.get_paymentItem().price, default(global::haxe.lang.Null<bool>));
				this.view.txtChipPrice.FormattedTextLine.Text = global::haxe.lang.Runtime.concat(priceText, ">");
			}

			// Indexes 0 to 3 are Normal, Silver, Gold and Video; any other index leaves the view's
			// style as it was.
			switch (paymentItem.type.index)
			{
				case 0:
				{
					this.view.item_Normal();
					break;
				}


				case 1:
				{
					this.view.item_Great();
					break;
				}


				case 2:
				{
					this.view.item_Best();
					break;
				}


				case 3:
				{
					this.view.item_Ads();
					break;
				}


				default:
				{
					break;
				}

			}

			return this.get_paymentItem();
		}


		/// <summary>
		/// Shows exactly one of the two backgrounds: the default when loaded is false, the
		/// downloaded one when it is true.
		/// </summary>
		public virtual void onBackLoaded(bool loaded)
		{
			this.view.bgDefault.Visible = (!loaded);
			this.view.bgDownloaded.Visible = loaded;
		}


		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.paymentPage.SceneItemView);
		}


		/// <summary>
		/// Reports the view's own bounding size as the cell size.
		/// </summary>
		public override global::Evtero.Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}
	}
}
