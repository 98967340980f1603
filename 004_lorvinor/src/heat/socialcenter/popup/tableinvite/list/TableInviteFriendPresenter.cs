/*
 * Presents one friend row in the invite list. setupCache must run before setData, because setData
 * uses the image object that setupCache creates. setData shows the name, sets the switch and keeps
 * the avatar hidden until its load ends, showing it only on success. onSwitch passes the friend
 * and the switch's Checked value to the callback given in setData, and onDispose removes the
 * switch handler and the button sounds added in onInit.
 */
using Evtero;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
using lorvinor.models.social.friends;
using lorvinor.presenters.list;
using lorvinor.sound;
using lorvinor.utils;
using sydenor.common.network;
using sydenor.common.ui.controls;
using heat.views.ext.social;

namespace heat.socialcenter.popup.tableinvite.list
{
	using Type = System.Type;

	/// <summary>
	/// An online friend in the table invite list: avatar, name and the switch that picks the
	/// friend for the invite; a switch change goes to the toggle callback with the friend.
	/// </summary>
	public class TableInviteFriendPresenter : BaseListItemPresenter<InviteTableItemView>
	{
		public Game _game = null;
		public WebImageLoader _webImageLoader = null;
		public SoundController _soundController = null;
		public WebImageSceneObject _webImageView = null;
		public OnlineFriendModel _data = null;
		public Function _onToggle = null;

		public TableInviteFriendPresenter(Game game, WebImageLoader webImageLoader, SoundController soundController)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._soundController = soundController;
		}

		public override void onInit()
		{
			((AbstractButtonNode)(object)this.view.switcher).Clicked += onSwitch;
			_soundController.getGenericSound("POPUP").initButtonsSound(view, null);
			this.view.friendsItem_DefaultUser();
		}

		public virtual void setupCache(IWebImageCache cache)
		{
			// Created here rather than in onInit because it needs the shared cache; without this
			// call setData throws on the null _webImageView.
			this._webImageView = new WebImageSceneObject(this._game, this._webImageLoader, cache);
			this.view.userImage.AddChild(this._webImageView);
		}

		public virtual void setData(OnlineFriendModel friend, bool selected, Function onToggle)
		{
			this._data = friend;
			this._onToggle = onToggle;
			((AbstractTextRendererNode)(object)this.view.txtName).FormattedTextLine.Text = NameFormatterUtils.formatName(this.view.txtName, friend.displayName);
			this.view.switcher.Checked = selected;
			// Hidden before the new url is set; the addOnce handler fires once for this setData
			// call and shows the image only if the load succeeded.
			this._webImageView.Visible = false;
			this._webImageView.loaded.addOnce(new Closure(this, "onImageLoaded", 60387041));
			this._webImageView.set_url(friend.imageUrl);
			this.view.friendsItem_DefaultUser();
		}

		public virtual void onSwitch()
		{
			// Passes the friend and the switch's Checked value at the moment of the click.
			this._onToggle.__hx_invoke2_o(0.0, this._data, 0.0, this.view.switcher.Checked);
		}

		public virtual void onImageLoaded(bool loaded)
		{
			this._webImageView.Visible = loaded;
		}

		public override void onDispose()
		{
			((AbstractButtonNode)(object)this.view.switcher).Clicked -= onSwitch;
			this._soundController.getGenericSound("POPUP").disposeButtonsSound(view);
		}

		public override Size getItemSize()
		{
			// The row's height for stacking in the invite list comes from the view's bounding box.
			return this.view.BoundingRect.Size;
		}

		public override Type getViewType()
		{
			return typeof(InviteTableItemView);
		}
	}
}
