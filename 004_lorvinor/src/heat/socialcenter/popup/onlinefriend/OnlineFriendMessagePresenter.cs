/*
 * Popup presenter for the online-friend notice. onInit builds the picture holder and the sounds
 * view and hooks the join button; setupData fills the name, blinds and picture URL; onPopupShow
 * plays the appear sound and starts a one-shot timer. Joining and the timer both end in closeWith,
 * which acts only once, playing the disappear sound and closing the popup with its result. dispose
 * unhooks everything and disposes the sounds view.
 */
namespace heat.socialcenter.popup.onlinefriend
{
	/// <summary>
	/// The lobby's notice that a friend is playing now: the friend's picture, name and the blinds
	/// of the table; its button takes the player to that table (JoinTable with the friend). It
	/// hides itself after SHOW_TIME milliseconds (Closed).
	/// </summary>
	public class OnlineFriendMessagePresenter : global::lorvinor.presenters.popup.BasePopupPresenter<global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType, global::heat.views.ext.social.SceneFriendLiveView>, global::hxautofac.IInjectable
	{
		/// <summary>
		/// In milliseconds, cast to float for GameTimer. It is static and writable, so it is shared
		/// by all instances.
		/// </summary>
		public static int SHOW_TIME = 8000;

		public OnlineFriendMessagePresenter(global::Evtero.Game game, global::sydenor.common.network.WebImageLoader webImageLoader, global::britevex.shared.UIFactory uiFactory, global::lorvinor.formatting.BlindsFormatter blindsFormatter) : base()
		{
			this._game = game;
			this._webImageLoader = webImageLoader;
			this._uiFactory = uiFactory;
			this._blindsFormatter = blindsFormatter;
		}

		public global::Evtero.Game _game;

		public global::sydenor.common.network.WebImageLoader _webImageLoader;

		public global::britevex.shared.UIFactory _uiFactory;

		public global::lorvinor.formatting.BlindsFormatter _blindsFormatter;

		public global::sydenor.common.ui.controls.WebImageSceneObject _userImageView;

		public global::heat.views.ext.social.SoundsLiveTooltipView _sounds;

		public global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO _friend;

		public global::Evtero.GameTimer _hideTimer;

		public bool _closing;

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneFriendLiveView);
		}

		public override void onInit()
		{
			// The picture stays hidden until a load reports success.
			this._userImageView = new global::sydenor.common.ui.controls.WebImageSceneObject(this._game, this._webImageLoader, null);
			this._userImageView.Visible = false;
			// addOnce means only the first load report reaches onImageLoaded.
			this._userImageView.loaded.addOnce(new global::haxe.lang.Closure(this, "onImageLoaded", 60387041));
			this.popup.view.userImage.AddChild(this._userImageView);
			// The sounds view is added as a child so its sound nodes are available. dispose
			// removes it in Dispose mode.
			this._sounds = this._uiFactory.createAndInitialize<global::heat.views.ext.social.SoundsLiveTooltipView>(typeof(global::heat.views.ext.social.SoundsLiveTooltipView));
			this.popup.view.AddChild(this._sounds);
			this.popup.view.btnJoin.Clicked += this.onJoin;
			// Puts the view into its empty state before any data arrives.
			this.popup.view.friendLive_Empty();
		}

		public virtual void setupData(global::lorvinor.invitefriends.communication.dto.response.OnlineFriendDataDTO friend)
		{
			// The friend is kept so onJoin can return it in JoinTable.
			this._friend = friend;
			this.popup.view.txtName.FormattedTextLine.Text = global::lorvinor.utils.NameFormatterUtils.formatName(this.popup.view.txtName, friend.displayName);
			this.popup.view.txtStakes.FormattedTextLine.Text = this._blindsFormatter.format(friend.smallBlind, friend.bigBlind);
			// The picture becomes visible only through onImageLoaded.
			this._userImageView.set_url(friend.imageUrl);
		}

		public virtual void onImageLoaded(bool loaded)
		{
			// A failed load, reported as false, keeps the picture hidden.
			this._userImageView.Visible = loaded;
		}

		public override void onPopupShow()
		{
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndLiveTooltipAppearsSound);
			this.popup.view.friendLive_ShowPanel();
			// Resets the join button to its up state each time the popup is shown.
			this.popup.view.btnJoin_Up();
			this._hideTimer = new global::Evtero.GameTimer((float) global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessagePresenter.SHOW_TIME, global::evtero._GameTimer.TimerMode_Impl_.get_ONLY_ONCE());
			// When the timer fires it calls hide, which closes with Closed unless a join came
			// first.
			this._hideTimer.Elapsed += this.hide;
			this._hideTimer.Start();
		}

		public virtual void onJoin()
		{
			this.closeWith(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType.JoinTable(this._friend));
		}

		public virtual void hide()
		{
			this.closeWith(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType.Closed);
		}

		public virtual void closeWith(global::heat.socialcenter.popup.onlinefriend.OnlineFriendMessageResultType result)
		{
			if (this._closing)
			{
				return;
			}
			// Set before the sound and the close, so a second trigger returns early and plays
			// nothing.
			this._closing = true;
			global::lorvinor.sound.SoundPlayerNodeExtensions.stopAndPlay(this._sounds.sndLiveTooltipDisappearsSound);
			this.popup.view.friendLive_HidePanel();
			this.popup.doClose(result);
		}

		public virtual void dispose()
		{
			if (this._hideTimer != null)
			{
				this._hideTimer.Elapsed -= this.hide;
				this._hideTimer.Stop();
			}
			this.popup.view.btnJoin.Clicked -= this.onJoin;
			// Dispose mode frees the sounds view created in onInit.
			this.popup.view.RemoveChild(this._sounds, global::Evtero.Components.ComponentRemoveMode.Dispose);
		}
	}
}
