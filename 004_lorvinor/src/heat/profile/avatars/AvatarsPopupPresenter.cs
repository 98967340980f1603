/*
 * Runs the avatar popup over twelve fixed buttons, which it finds by name on the view. onInit
 * attaches save, cancel and one handler per button, and keeps those handlers in _clickHandlers so
 * Dispose can detach the same delegates. setAvatars fills the buttons and preselects the current
 * picture; select records _selected and restyles each button; onSave turns _selected into the
 * result.
 */
namespace heat.profile.avatars
{
	/// <summary>
	/// The choice of a guest avatar: up to twelve pictures on the avatar buttons, the one tapped
	/// is selected; save ends Selected with its address (Closed when none is selected), cancel and
	/// back end Closed.
	/// </summary>
	public class AvatarsPopupPresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.profile.avatars.AvatarsPopupResult, global::heat.views.lobby.popups.profile.SceneAvatarsView>, System.IDisposable
	{
		public static int AVATARS_COUNT = 12;

		public AvatarsPopupPresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader)
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._avatars = new global::Array<object>();
			// -1 means nothing is selected; onSave then ends with Closed.
			this._selected = -1;
		}

		public global::Evtero.Game _game;

		public global::sydenor.common.network.WebImageLoader _webImageLoader;

		public global::Array<object> _avatars;

		public int _selected;

		/// <summary>
		/// Filled in onInit. Dispose reads it, so it needs onInit to have run.
		/// </summary>
		public global::System.Action[] _clickHandlers;

		public override void onInit()
		{
			this.popup.view.btnSave.Clicked += new global::System.Action(this.onSave);
			this.popup.view.btnCancel.Clicked += new global::System.Action(this.onCancel);
			this._clickHandlers = new global::System.Action[global::heat.profile.avatars.AvatarsPopupPresenter.AVATARS_COUNT];
			for (int i = 0; i < global::heat.profile.avatars.AvatarsPopupPresenter.AVATARS_COUNT; i++)
			{
				// index copies i so that each lambda keeps its own value, not the loop's last one.
				int index = i;
				this._clickHandlers[i] = () => this.onAvatarClicked(index);
				// The stored lambda is the one later removed. A fresh lambda would not match it.
				this.getButton(i).Clicked += this._clickHandlers[i];
			}
		}

		public virtual global::Evtero.Scene.V3.Widgets.ButtonNode getButton(int index)
		{
			// Reads the view field named "btnAvatar" plus the index. Example: index 3 reads
			// btnAvatar3.
			return (global::Evtero.Scene.V3.Widgets.ButtonNode) global::haxe.lang.Runtime.getField(this.popup.view, global::haxe.lang.Runtime.concat("btnAvatar", global::Std.@string(index)), 0, true);
		}

		/// <summary>
		/// avatars: the pictures' addresses; selectedUrl, the player's current picture, starts selected.
		/// </summary>
		public virtual void setAvatars(global::Array<object> avatars, string selectedUrl)
		{
			this._avatars = avatars;
			for (int i = 0; i < global::heat.profile.avatars.AvatarsPopupPresenter.AVATARS_COUNT; i++)
			{
				global::Evtero.Scene.V3.Widgets.ButtonNode button = this.getButton(i);
				// Buttons past the list are hidden. Example: five avatars show buttons 0 to 4 and
				// hide 5 to 11; avatars past the twelfth are not shown.
				button.Visible = i < avatars.length;
				if (i < avatars.length)
				{
					// The image is added to the container named btnAvatar{i}avatarIcon and loads
					// from that avatar's address.
					global::sydenor.common.ui.controls.WebImageSceneObject image = new global::sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, null);
					((global::Evtero.Scene.V3.ContainerNode) (global::haxe.lang.Runtime.getField(this.popup.view, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("btnAvatar", global::Std.@string(i)), "avatarIcon"), 0, true)) ).AddChild(image);
					image.set_url(global::haxe.lang.Runtime.toString(avatars[i]));
				}
			}
			// indexOf gives -1 when selectedUrl is not in the list, so no button is selected.
			this.select(avatars.indexOf(selectedUrl, default(global::haxe.lang.Null<int>)));
		}

		public virtual void onAvatarClicked(int index)
		{
			this.select(index);
		}

		public virtual void select(int index)
		{
			this._selected = index;
			// Bounded by both the list length and twelve, so only visible buttons are restyled.
			// Passing -1 sets all of them to _Up.
			for (int i = 0; i < this._avatars.length && i < global::heat.profile.avatars.AvatarsPopupPresenter.AVATARS_COUNT; i++)
			{
				// Calls the view method btnAvatar{i}_Selected or btnAvatar{i}_Up. Example:
				// selecting 2 calls btnAvatar2_Selected and _Up on every other button.
				global::haxe.lang.Runtime.callField(this.popup.view, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("btnAvatar", global::Std.@string(i)), ( i == index ) ? "_Selected" : "_Up"), 0, null);
			}
		}

		public virtual void onSave()
		{
			// Selected carries the address at _selected, taken as a string.
			this.popup.doClose(( this._selected >= 0 ) ? global::heat.profile.avatars.AvatarsPopupResult.Selected(global::haxe.lang.Runtime.toString(this._avatars[this._selected])) : global::heat.profile.avatars.AvatarsPopupResult.Closed);
		}

		public override void onCancel()
		{
			this.popup.doClose(global::heat.profile.avatars.AvatarsPopupResult.Closed);
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.lobby.popups.profile.SceneAvatarsView);
		}

		public virtual void Dispose()
		{
			this.popup.view.btnSave.Clicked -= new global::System.Action(this.onSave);
			this.popup.view.btnCancel.Clicked -= new global::System.Action(this.onCancel);
			for (int i = 0; i < global::heat.profile.avatars.AvatarsPopupPresenter.AVATARS_COUNT; i++)
			{
				this.getButton(i).Clicked -= this._clickHandlers[i];
			}
		}
	}
}
