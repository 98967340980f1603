/*
 * Drives one friend cell on the gifts tab. The cell is initialised in onInit, gets its avatar
 * loader from setupCache, and is filled per friend by setData. setupCache must run before setData,
 * because setData uses the avatar view. Named animation events raised on the gift item are relayed
 * through a ParamEventFilter to three signals that callers get from the getters. onDispose undoes
 * the button, filter and sound hookups made in onInit.
 */
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Events.Filters;
using haxe.lang;
using momo.signals;
using momo.system;
using lorvinor.events;
using lorvinor.models;
using lorvinor.models.social.gifts;
using lorvinor.presenters.list;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;
using heat.views.ext.social;

namespace heat.socialcenter.popup.gifts.presenters
{
	using Type = System.Type;

	/// <summary>
	/// A friend's cell on the gifts tab: avatar and name, the gift button in the state of the
	/// friend's gift (send, collect, or both) and a button to open the profile. The cell's
	/// animations report their ends through the signals; the padding model shows an empty cell.
	/// </summary>
	public class GiftFriendPresenter : BaseListItemPresenter<GiftItemView>, ISocialGiftTabItemPresenter
	{
		public Game _game = null;
		public WebImageSceneObject _webImageView = null;
		public WebImageLoader _webImageLoader = null;
		public EventDispatcher _eventDispatcher = null;
		public SoundController _soundController = null;
		/// <summary>
		/// Stays the model last passed to setData, including the empty model, and is the payload of
		/// the gift and profile events.
		/// </summary>
		public FriendWithGiftModel _data = null;
		public ParamEventFilter _paramEventFilter = null;
		/// <summary>
		/// The three signals are created in the constructor and outlive onInit, so callers can
		/// obtain them before the view is set up.
		/// </summary>
		public SignalBase0 _stringShowed = null;
		public SignalBase0 _stringMoveFinished = null;
		public SignalBase0 _collectAllFinished = null;

		public GiftFriendPresenter(Game game, WebImageLoader webImageLoader, EventDispatcher eventDispatcher, SoundController soundController)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._eventDispatcher = eventDispatcher;
			this._soundController = soundController;
			this._stringShowed = momo.signals._Signal0.Signal0_Impl_._new();
			this._stringMoveFinished = momo.signals._Signal0.Signal0_Impl_._new();
			this._collectAllFinished = momo.signals._Signal0.Signal0_Impl_._new();
		}

		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.btnGift).Clicked += onGift;
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked += onProfile;
			// Button sounds attached here are removed by the matching disposeButtonsSound call in
			// onDispose.
			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);
			this._paramEventFilter = new ParamEventFilter();
			// Each named event on the gift item is forwarded to emit on the matching signal. This
			// is how the cell's animation ends reach listeners.
			this._paramEventFilter.addEventListener("stringShowed", new Closure(this._stringShowed, "emit", 1125490259));
			this._paramEventFilter.addEventListener("moveFinished", new Closure(this._stringMoveFinished, "emit", 1125490259));
			this._paramEventFilter.addEventListener("collectAllFinished", new Closure(this._collectAllFinished, "emit", 1125490259));
			((ContainerNode)(object)this.view.giftItem).EventFilters.Add(this._paramEventFilter);
			// Starts every new cell in the static animation state before any data arrives.
			this.showStaticState();
		}

		public virtual void setupCache(IWebImageCache cache)
		{
			// Creates the avatar view that setData later fills. If this has not been called,
			// setData fails when it touches _webImageView.
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}

		public virtual void setData(FriendWithGiftModel friend)
		{
			this._data = friend;
			// The empty model is recognised by reference. Only the padding animation is shown, and
			// name, avatar and button stay as they were.
			if (friend == FriendWithGiftModel.EMPTY_MODEL)
			{
				this.showEmptyState();
				return;
			}
			((AbstractTextRendererNode)(object)this.view.txtName).FormattedTextLine.Text = NameFormatterUtils.formatName(this.view.txtName, friend.name);
			// The avatar stays hidden until onImageLoaded reports success. The listener is added
			// before the URL is set, so it is already in place before loading starts.
			this._webImageView.Visible = false;
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(friend.imageUrl);
			// Index 0 gives the send button and index 1 the collect button. Every other index
			// gives the combined button.
			switch (friend.giftStatus.index)
			{
				case 0:
				{
					this.view.btnGift_UpSend();
					break;
				}

				case 1:
				{
					this.view.btnGift_UpCollect();
					break;
				}

				default:
				{
					this.view.btnGift_UpAll();
					break;
				}
			}
			// Resets any animation left over from the cell's previous friend when the cell is
			// refilled.
			this.showStaticState();
		}

		public virtual void onGift()
		{
			// Sends the current model as it stands, so a padding cell would send the empty model.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_GIFT_CLICKED", _data);
		}

		public virtual void onProfile()
		{
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDS_TAB_PROFILE_CLICKED", new UserId(0, _data.id));
		}

		public virtual void onImageLoaded(bool loaded)
		{
			// A failed load passes false and keeps the avatar hidden.
			this._webImageView.Visible = loaded;
		}

		public virtual void showCollectState(double collectedAmount)
		{
			((AbstractTextRendererNode)(object)this.view.txtCoins).FormattedTextLine.Text = TextUtils.amountToString(collectedAmount, new Null<bool>(false, true));
			this.view.giftItem_StringCollect();
		}

		public virtual void showMoveLeftState()
		{
			this.view.giftItem_StringMoveLeft();
		}

		public virtual void showMoveRightState()
		{
			this.view.giftItem_StringMoveRight();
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

		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.btnGift).Clicked -= onGift;
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked -= onProfile;
			((ContainerNode)(object)this.view.giftItem).EventFilters.Remove(this._paramEventFilter);
			// Listeners are removed after the filter is detached from the gift item, so no event
			// still reaches the signals after disposal.
			this._paramEventFilter.removeAllEventListeners();
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(view);
		}

		public override Size getItemSize()
		{
			// The size comes from the view's current bounding rectangle rather than from a fixed
			// value.
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(GiftItemView);
		}
	}
}
