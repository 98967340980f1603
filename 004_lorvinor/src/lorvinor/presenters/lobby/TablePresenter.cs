using System;
using haxe.lang;
using Evtero.Scene.V3;
using lorvinor.data.providers;
using lorvinor.models;
using lorvinor.sound;
using lorvinor.text.generated;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;

namespace lorvinor.presenters.lobby
{
	/// <summary>
	/// A table cell of the lobby's rooms list. It fills the cell from the table's model: the
	/// background (the table's image, or the promotion image of a customized table), the title,
	/// the buy-in and the blinds, and the coming soon, locked or normal look. The cell types draw
	/// each part on their own view.
	/// </summary>
	public class TablePresenter<TView> : global::lorvinor.presenters.list.BaseListItemPresenter<TView>
	{
		public TablePresenter(UserDataProvider userDataProvider, SoundController soundController, PresenterFactory presenterFactory, WebImageLoader webImageLoader)
		{
			this._userDataProvider = userDataProvider;
			this._soundController = soundController;
			this._presenterFactory = presenterFactory;
			this._webImageLoader = webImageLoader;
		}

		public UserDataProvider _userDataProvider;

		public SoundController _soundController;

		public PresenterFactory _presenterFactory;

		public WebImageLoader _webImageLoader;

		public GenericSoundsPresenter _genericSound;

		public RoomTableModel _data;

		public TableCellBackgroundPresenter _tableBackground;

		public IWebImageCache _promoImageCache;

		public WebImageSceneObject _promoImage;

		/// <summary>
		/// The background is built once and put behind the cell's texts; setData only changes what
		/// it shows.
		/// </summary>
		public override void onInit()
		{
			this._genericSound = this._soundController.getGenericSound("LOBBY");
			this.createBackroundPresenter();
			this.getBackgroundContainer().AddChild((AbstractNode) this.getBackgroundView());
		}

		public virtual void createBackroundPresenter()
		{
			this._tableBackground = this._presenterFactory.createAndInitialize_heat_views_lobby_selectTable_roomBackgrounds_SceneTableBackgroundsView_pf_presenters_TableCellBackgroundPresenter(typeof(TableCellBackgroundPresenter));
		}

		public virtual sydenor.common.ui.UIControl getBackgroundView()
		{
			return this._tableBackground.view;
		}

		public virtual void updateDefaultBackground()
		{
			this._tableBackground.updateView(this._data.image);
		}

		public virtual void setPromoImageCache(IWebImageCache imageCache)
		{
			this._promoImageCache = imageCache;
		}

		/// <summary>
		/// Cells are reused as the list scrolls, so every part is set again for the new table. A
		/// customized table shows only the texts its customization asks for.
		/// </summary>
		public virtual void setData(RoomTableModel model)
		{
			this._data = model;
			this.showReflection_ReflectionHide();
			if (this._data.isCommingSoon)
			{
				this.showCommingSoon();
				return;
			}
			this.updateBackground();
			bool customized = !string.IsNullOrEmpty(this._data.promoImageUrl);
			if (!customized || this._data.displayName)
			{
				this.showTableTitle(this._data.title);
			}
			else
			{
				this.showTitles("", "");
			}
			this.showBuyIn((!customized || this._data.displayBuyIn) ? momo.utils.FormatUtil.formatSingle(this.getBuyInLabel(), TextUtils.amountToShortString(this._data.minBuyIn, default(Null<bool>), default(Null<bool>))) : "");
			if (!customized || this._data.displayStakes)
			{
				this.showStakes();
			}
			else
			{
				this.showBlinds("");
			}
			if (this._data.get_isLocked())
			{
				this.showLockedState();
			}
			else
			{
				this.showNormalState();
			}
		}

		/// <summary>
		/// A customized table shows its promotion image over the background; the others the
		/// background of their image.
		/// </summary>
		public virtual void updateBackground()
		{
			bool customized = !string.IsNullOrEmpty(this._data.promoImageUrl);
			((Evtero.Components.GameComponent) this.getBackgroundView()).Visible = !customized;
			if (customized)
			{
				if (this._promoImage == null)
				{
					this._promoImage = new WebImageSceneObject(((Evtero.Components.GameComponent) (object) this.view).Game, this._webImageLoader, this._promoImageCache);
					this.getBackgroundContainer().AddChild(this._promoImage);
				}
				this._promoImage.Visible = true;
				this._promoImage.set_url(this._data.promoImageUrl);
			}
			else
			{
				if (this._promoImage != null)
				{
					this._promoImage.Visible = false;
				}
				this.updateDefaultBackground();
			}
		}

		/// <summary>
		/// The title's first word goes on the first line and the rest on the second, so "High
		/// Rollers" shows "High" over "Rollers".
		/// </summary>
		public virtual void showTableTitle(string title)
		{
			string text = (title == null) ? "" : title;
			int space = text.IndexOf(' ');
			if (space < 0)
			{
				this.showTitles(text, "");
			}
			else
			{
				this.showTitles(text.Substring(0, space), text.Substring(space + 1));
			}
		}

		/// <summary>
		/// Both blinds when the table has a small blind, else the big blind alone under its label,
		/// in full ("$25/$50", "$1,000/$2,000").
		/// </summary>
		public virtual void showStakes()
		{
			if (this._data.smallBlind > 0)
			{
				this.showBlinds(Runtime.concat(Runtime.concat(TextUtils.amountToString(this._data.smallBlind, default(Null<bool>)), "/"), TextUtils.amountToString(this._data.bigBlind, default(Null<bool>))));
			}
			else
			{
				this.updateStakesLabel(LocalizedText_en.liveActionBigBlind);
				this.showBigBlind(TextUtils.amountToString(this._data.bigBlind, default(Null<bool>)));
			}
		}

		public virtual string getBuyInLabel()
		{
			return LocalizedText_en.tableMinBuyIn;
		}

		public virtual void showCommingSoon()
		{
		}

		public virtual void showNormalState()
		{
		}

		public virtual void showLockedState()
		{
		}

		public virtual ContainerNode getBackgroundContainer()
		{
			throw HaxeException.wrap(new momo.cs.errors.NotImplementedException("TablePresenter.getBackgroundContainer"));
		}

		public virtual void showReflection_ReflectionHide()
		{
		}

		public virtual void showTitles(string firstPart, string secondPart)
		{
		}

		public virtual void showBuyIn(string buyIn)
		{
		}

		public virtual void showBigBlind(string bigBlind)
		{
		}

		public virtual void updateStakesLabel(string label)
		{
		}

		public virtual void showBlinds(string blinds)
		{
		}
	}
}
