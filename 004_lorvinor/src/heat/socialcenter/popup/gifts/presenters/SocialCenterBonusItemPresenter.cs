using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using momo.signals;
using momo.system;
using lorvinor.events;
using lorvinor.presenters.list;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;
using heat.bonus.serverintegration.data;
using heat.views.ext.social;

namespace heat.socialcenter.popup.gifts.presenters
{
	using Type = System.Type;

	/// <summary>
	/// A system bonus on the gifts tab, a whole row wide: its image (from the system rewards'
	/// cache), the chips it gives and its collect button; a ring points bonus shows its points in
	/// the crown placeholder, where the collect animation flies them from. The row's padding bonus
	/// (EMPTY_BONUS) shows an empty cell. The cell's animations report their ends through the
	/// signals.
	/// </summary>
	public class SocialCenterBonusItemPresenter : BaseListItemPresenter<GiftBonusItemView>, ISocialGiftTabItemPresenter, global::heat.rings.collectringspoints.IRingPointsBonusView
	{
		public Game _game = null;
		public WebImageSceneObject _webImageView = null;
		public WebImageLoader _webImageLoader = null;
		public EventDispatcher _eventDispatcher = null;
		public SoundController _soundController = null;
		public BonusData _data = null;
		public ParamEventFilter _paramEventFilter = null;
		public SignalBase0 _stringShowed = null;
		public SignalBase0 _stringMoveFinished = null;
		public SignalBase0 _collectAllFinished = null;
		public SignalBase0 _crownsReadyToCollect = null;

		public SocialCenterBonusItemPresenter(Game game, WebImageLoader webImageLoader, EventDispatcher eventDispatcher, SoundController soundController)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._eventDispatcher = eventDispatcher;
			this._soundController = soundController;
			this._stringShowed = momo.signals._Signal0.Signal0_Impl_._new();
			this._stringMoveFinished = momo.signals._Signal0.Signal0_Impl_._new();
			this._collectAllFinished = momo.signals._Signal0.Signal0_Impl_._new();
			this._crownsReadyToCollect = momo.signals._Signal0.Signal0_Impl_._new();
		}

		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.btnGift).Clicked += onGift;
			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);
			this._paramEventFilter = new ParamEventFilter();
			this._paramEventFilter.addEventListener("stringShowed", new Closure(this._stringShowed, "emit", 1125490259));
			this._paramEventFilter.addEventListener("moveFinished", new Closure(this._stringMoveFinished, "emit", 1125490259));
			this._paramEventFilter.addEventListener("collectAllFinished", new Closure(this._collectAllFinished, "emit", 1125490259));
			this._paramEventFilter.addEventListener("crownsReadyToCollect", new Closure(this._crownsReadyToCollect, "emit", 1125490259));
			((ContainerNode)(object)this.view.giftItem).EventFilters.Add(this._paramEventFilter);
			this.showStaticState();
		}

		/// <summary>
		/// The bonus images come from the system rewards' cache the tab was given.
		/// </summary>
		public virtual void setupCache(IWebImageCache cache)
		{
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.giftBonusCont.AddChild(this._webImageView);
		}

		public virtual void setData(BonusData bonus)
		{
			this._data = bonus;
			if (bonus == BonusData.EMPTY_BONUS)
			{
				this.showEmptyState();
				return;
			}
			if (bonus.bonusType == BonusType.RingPointsBonus)
			{
				// The points are written by the collect animation as they fly.
				((AbstractTextRendererNode)(object)this.view.txtMissionPrize).FormattedTextLine.Text = "";
				((AbstractTextRendererNode)(object)this.view.txtCoins).FormattedTextLine.Text = "";
			}
			else
			{
				((AbstractTextRendererNode)(object)this.view.txtCoins).FormattedTextLine.Text = TextUtils.amountToString(bonus.reward, new Null<bool>(false, true));
			}
			this.view.imgDefault.Visible = true;
			this._webImageView.Visible = false;
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(bonus.imageUrl);
			this.view.btnGift_Up();
			this.showStaticState();
		}

		public virtual void onGift()
		{
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_BONUS_CLICKED", _data);
		}

		/// <summary>
		/// The bonus image takes the default image's place once it loaded.
		/// </summary>
		public virtual void onImageLoaded(bool loaded)
		{
			this._webImageView.Visible = loaded;
			this.view.imgDefault.Visible = !loaded;
		}

		public virtual void showCollectState(BonusData bonus)
		{
			((AbstractTextRendererNode)(object)this.view.txtCoins).FormattedTextLine.Text = TextUtils.amountToString(bonus.reward, new Null<bool>(false, true));
			this.view.giftItem_StringCollect();
		}

		public virtual void showMoveState()
		{
			this.view.giftItem_StringMove();
		}

		public virtual void showEmptyState()
		{
			this.view.giftItem_StringEmpty();
		}

		public virtual void showShowState()
		{
			this.view.giftItem_StringShow();
		}

		public virtual void showStaticState()
		{
			this.view.giftItem_StringStatic();
		}

		public virtual void showCollectAllState()
		{
			this.view.giftItem_StringCollectAll();
		}

		public virtual void showCollectAllFinishedState()
		{
			this.view.giftItem_StringCollectAllFinished();
		}

		public virtual SignalBase0 getStringShowedSignal()
		{
			return this._stringShowed;
		}

		public virtual SignalBase0 getStringMoveFinished()
		{
			return this._stringMoveFinished;
		}

		public virtual SignalBase0 getColectAllFinished()
		{
			return this._collectAllFinished;
		}

		/// <summary>
		/// The crowns are shown in their placeholder; the task completes when the cell tells they are
		/// ready to fly.
		/// </summary>
		public virtual hxasync.Task<Unit> waitForPointsShown(hxasync.cancellation.CancellationToken cancellationToken)
		{
			hxasync.Task<Unit> shown = global::lorvinor.utils.tasks.TaskUtils.signalToTask(this._crownsReadyToCollect, cancellationToken);
			this.view.giftItem_StringCollectCrowns();
			return shown;
		}

		public virtual ContainerNode getPointsContainer()
		{
			return this.view.crownMissionPlaceholder;
		}

		public virtual AbstractTextRendererNode getPointsText()
		{
			return this.view.txtMissionPrize;
		}

		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.btnGift).Clicked -= onGift;
			((ContainerNode)(object)this.view.giftItem).EventFilters.Remove(this._paramEventFilter);
			this._paramEventFilter.removeAllEventListeners();
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(view);
		}

		public override Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(GiftBonusItemView);
		}
	}
}
