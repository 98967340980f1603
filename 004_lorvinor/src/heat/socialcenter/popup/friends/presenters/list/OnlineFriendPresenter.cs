/*
 * Drives one reusable row of the friends list for a friend who is at a table now. After onInit and
 * setupCache, setData fills the row from an OnlineFriendModel: the name, the table, the stakes
 * from the blinds formatter and the avatar. The join and profile buttons dispatch events on the
 * shared EventDispatcher. Unlike the request row, this row maps the hide and move-up states to its
 * static state, so only its show, static and empty states differ.
 */
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using momo.signals;
using lorvinor.events;
using lorvinor.formatting;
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
	/// A friend playing now: avatar, name, the table and its blinds, a button to join that table
	/// and one to open the profile. Rows are reused, so setData resets the image and the animation
	/// state.
	/// </summary>
	public class OnlineFriendPresenter : BaseListItemPresenter<FriendsItemLiveView>, IFriendPresenter
	{
		public Game _game = null;
		public WebImageSceneObject _webImageView = null;
		public WebImageLoader _webImageLoader = null;
		public EventDispatcher _eventDispatcher = null;
		public SoundController _soundController = null;
		/// <summary>
		/// Turns the small and big blind of the friend's table into the stakes text.
		/// </summary>
		public BlindsFormatter _blindsFormatter = null;
		public OnlineFriendModel _data = null;
		public FriendAnimationController _animationController = null;

		public OnlineFriendPresenter(Game game, WebImageLoader webImageLoader, EventDispatcher eventDispatcher, SoundController soundController, BlindsFormatter blindsFormatter)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._eventDispatcher = eventDispatcher;
			this._soundController = soundController;
			this._blindsFormatter = blindsFormatter;
		}

		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.btnJoinTable).Clicked += onJoinTable;
			((AbstractButtonNode)(object)this.view.btnOpenProfile).Clicked += onProfile;
			// Adds the popup's generic click sound to the row's buttons; onDispose takes it off
			// the same view.
			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);
			this._animationController = new FriendAnimationController(this.view.friendsItem);
			this._animationController.init();
			this.showStaticState();
		}

		public virtual void setupCache(IWebImageCache cache)
		{
			// Must run before setData, which sets the url on _webImageView without checking for
			// null.
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}

		public virtual void setData(OnlineFriendModel friend)
		{
			this._data = friend;
			((AbstractTextRendererNode)(object)this.view.txtName).FormattedTextLine.Text = NameFormatterUtils.formatName(this.view.txtName, friend.displayName);
			((AbstractTextRendererNode)(object)this.view.txtTable).FormattedTextLine.Text = friend.tableName;
			((AbstractTextRendererNode)(object)this.view.txtStakes).FormattedTextLine.Text = this._blindsFormatter.format(friend.smallBlind, friend.bigBlind);
			// The avatar stays hidden until the new picture loads, so the previous friend's avatar
			// does not stay on a reused row; a failed load leaves it hidden.
			this._webImageView.Visible = false;
			// One handler per setData, removed after the first load result.
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(friend.imageUrl);
			// A reused row gets its blocked indicator off and its join button in the up state,
			// whatever its previous friend left.
			this.view.btnBlocked_Off();
			this.view.btnJoinTable_Up();
			this.showStaticState();
		}

		public virtual void onJoinTable()
		{
			// Sends the whole model, table data included.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_JOIN_TABLE_CLICKED", _data);
		}

		public virtual void onProfile()
		{
			// Profile requests carry userId; getPlayerId returns the model's id field instead.
			this._eventDispatcher.dispatchEvent("SOCIAL_CENTER_FRIENDS_TAB_PROFILE_CLICKED", _data.userId);
		}

		public virtual void onImageLoaded(bool loaded)
		{
			this._webImageView.Visible = loaded;
		}

		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.btnJoinTable).Clicked -= onJoinTable;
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
			return typeof(FriendsItemLiveView);
		}

		public virtual string getPlayerId()
		{
			// The row is matched by the model's id.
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

		public virtual void showStaticState()
		{
			this.view.friendsItem_StringStatic();
		}

		/// <summary>
		/// An online friend's row has no hide or move states of its own: it stays as it is.
		/// </summary>
		public virtual void showHideState()
		{
			this.view.friendsItem_StringStatic();
		}

		public virtual void showShowState()
		{
			this.view.friendsItem_StringShow();
		}

		/// <summary>
		/// Moving up is not animated either: the row goes to its static state.
		/// </summary>
		public virtual void showMoveUpState()
		{
			this.view.friendsItem_StringStatic();
		}

		public virtual void showMoveUpLastState()
		{
			// The last row moving up stays static as well.
			this.view.friendsItem_StringStatic();
		}

		public virtual void showEmptyState()
		{
			this.view.friendsItem_StringEmpty();
		}
	}
}
