/*
 * Drives one reusable row of the friends list for an incoming friendship request. The list calls
 * onInit once the view exists, then setupCache once to give the row its avatar image object, then
 * setData each time the row shows another request. The buttons dispatch events on the shared
 * EventDispatcher, carrying the request or its user id. The show*State methods play the row's
 * animations, and the ends of those animations come back through the FriendAnimationController
 * signals. onDispose undoes what onInit set up.
 */
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using momo.signals;
using lorvinor.events;
using lorvinor.models.social.friends;
using lorvinor.presenters.list;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;
using heat.views.ext.social;

namespace heat.socialcenter.popup.friends.presenters.list
{
	using Type = System.Type;

	/// <summary>
	/// A player who asked to be friends: avatar, name, approve and decline buttons and one to open
	/// the profile. Rows are reused, so setData resets the image and the animation state.
	/// </summary>
	public class FriendshipRequestPresenter : BaseListItemPresenter<FriendsItemRequestingView>, IFriendPresenter
	{
		public Game _game = null;
		public WebImageSceneObject _webImageView = null;
		public WebImageLoader _webImageLoader = null;
		public EventDispatcher _eventDispatcher = null;
		public SoundController _soundController = null;
		public FriendshipRequestModel _data = null;
		public FriendAnimationController _animationController = null;

		public FriendshipRequestPresenter(Game game, WebImageLoader webImageLoader, EventDispatcher eventDispatcher, SoundController soundController)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._eventDispatcher = eventDispatcher;
			this._soundController = soundController;
		}

		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.btnApprove).Clicked += onApprove;
			((AbstractButtonNode)(object)this.view.btnDecline).Clicked += onDecline;
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked += onProfile;
			// Gives the row's buttons the popup's generic click sound; onDispose removes it from
			// the same view.
			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);
			this._animationController = new FriendAnimationController(this.view.friendsItem);
			this._animationController.init();
			// A new row starts in its resting state, not partway through an animation.
			this.showStaticState();
		}

		public virtual void setupCache(IWebImageCache cache)
		{
			// setupCache must run before setData, which uses _webImageView without a null check.
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}

		public virtual void setData(FriendshipRequestModel request)
		{
			this._data = request;
			((AbstractTextRendererNode)(object)this.view.txtName).FormattedTextLine.Text = NameFormatterUtils.formatName(this.view.txtName, this._data.displayName);
			// The avatar stays hidden until the new url has loaded, so a reused row does not show
			// the previous player's picture while it loads.
			this._webImageView.Visible = false;
			// addOnce means the handler runs for one load result and then drops off, so each
			// setData adds just one handler.
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(this._data.imageUrl);
			this.showStaticState();
		}

		public virtual void onApprove()
		{
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDSHIP_APPROVE_CLICKED", _data);
		}

		public virtual void onDecline()
		{
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDSHIP_DECLINE_CLICKED", _data);
		}

		public virtual void onProfile()
		{
			// The profile event carries userId, while getPlayerId returns the request's id field.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDS_TAB_PROFILE_CLICKED", _data.userId);
		}

		public virtual void onImageLoaded(bool loaded)
		{
			// A failed load (false) keeps the avatar hidden.
			this._webImageView.Visible = loaded;
		}

		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.btnApprove).Clicked -= onApprove;
			((AbstractButtonNode)(object)this.view.btnDecline).Clicked -= onDecline;
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked -= onProfile;
			this._animationController.dispose();
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(view);
		}

		public override Size getItemSize()
		{
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(FriendsItemRequestingView);
		}

		public virtual string getPlayerId()
		{
			// The row is identified by the request's id, not by userId.
			return this._data.id;
		}

		public virtual SignalBase0 getHidedSingal()
		{
			return this._animationController.getHidedSignal();
		}

		public virtual SignalBase0 getMoveFinishedSingal()
		{
			return this._animationController.getMoveFinishedSignal();
		}

		public virtual SignalBase0 getStringShowedSignal()
		{
			return this._animationController.getStringShowedSignal();
		}

		/// <summary>
		/// Each state method switches the view to one of its row animations; the end of an
		/// animation is reported through the signals above.
		/// </summary>
		public virtual void showStaticState()
		{
			this.view.friendsItem_StringStatic();
		}

		public virtual void showHideState()
		{
			this.view.friendsItem_StringHide();
		}

		public virtual void showShowState()
		{
			this.view.friendsItem_StringShow();
		}

		public virtual void showMoveUpState()
		{
			this.view.friendsItem_StringMoveUp();
		}

		public virtual void showMoveUpLastState()
		{
			this.view.friendsItem_StringMoveUpLast();
		}

		public virtual void showEmptyState()
		{
			this.view.friendsItem_StringEmpty();
		}
	}
}
