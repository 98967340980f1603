namespace heat.socialcenter.popup.friends.presenters
{
	/// <summary>
	/// The friends tab: the list of online friends, friendship requests and friends
	/// (SocialCenterFriendsListView) over the tab's list area; the list's scrolling moves the
	/// popup's scroll bar given with setProgress.
	/// </summary>
	public class SocialCenterFriendsPresenter : global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>
	{
		public SocialCenterFriendsPresenter(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialCenterFriendsPresenter(global::Evtero.Game game, global::lorvinor.sound.SoundController soundController, global::britevex.shared.UIFactory uiFactory, global::lorvinor.presenters.PresenterFactory presenterFactory) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object>.__hx_ctor_heat_socialcenter_popup_presenters_BaseSocialCenterTabPresenter<object>(this, soundController);
			this._game = game;
			this._uiFactory = uiFactory;
			this._presenterFactory = presenterFactory;
		}

		public global::Evtero.Game _game;

		public global::britevex.shared.UIFactory _uiFactory;

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::heat.socialcenter.popup.friends.presenters.list.SocialCenterFriendsListView _list;

		public global::Evtero.Scene.V3.Widgets.ProgressBarNode _progressBar;

		public global::heat.views.ext.social.SceneFriendsView get_friendsView()
		{
			return ((global::heat.views.ext.social.SceneFriendsView) (this.typedView) );
		}

		public override void initWithView(global::sydenor.common.ui.UIControl rootView)
		{
			base.initWithView(rootView);
			this._list = new global::heat.socialcenter.popup.friends.presenters.list.SocialCenterFriendsListView(this._game, this._uiFactory, this._presenterFactory, ((global::Evtero.Scene.V3.AbstractNode) (this.get_friendsView().itemsList) ).BoundingRect.Size);
			this.get_friendsView().itemsList.AddChild(this._list);
			this._list.onScrollChanged = new global::haxe.lang.Closure(this, "onScrollChanged", 1184379848);
			this.get_friendsView().popup_PopupStatic();
		}

		public override global::Array<object> getSoundsIgnoredButtons()
		{
			return new global::Array<object>(new object[]{this.get_friendsView().btnHeader, this.get_friendsView().btnBottom});
		}

		/// <summary>
		/// Online friends, the requests and the friends, as the list's rows (OnlineFriendModel,
		/// FriendshipRequestModel, FriendModel).
		/// </summary>
		public virtual void setupData(global::Array<object> onlineFriends, global::Array<object> friends, global::Array<object> friendshipRequests, bool withAnimation)
		{
			this._list.setData(onlineFriends, friends, friendshipRequests, new global::haxe.lang.Null<bool>(withAnimation, true));
		}

		public virtual void show()
		{
			this._list.show();
		}

		/// <summary>
		/// The row of the player leaves the list; the rows below move up, then animationFinished runs.
		/// </summary>
		public virtual void removePlayer(string playerId, global::haxe.lang.Function animationFinished, bool isLastInGroup)
		{
			this._list.showAnimation(playerId, animationFinished, isLastInGroup);
		}

		public virtual void resetPosition()
		{
			this._list.resetPosition();
		}

		public virtual void setProgress(global::Evtero.Scene.V3.Widgets.ProgressBarNode progressBarNode)
		{
			this._progressBar = progressBarNode;
		}

		/// <summary>
		/// The bar follows the part of the list scrolled, of what can be scrolled.
		/// </summary>
		public virtual void onScrollChanged(int height, double offset)
		{
			if (this._progressBar != null)
			{
				global::Evtero.Size size = ((global::Evtero.Scene.V3.AbstractNode) (this.get_friendsView().itemsList) ).BoundingRect.Size;
				int scrollable = ((int) (height - size.Height) );
				this._progressBar.Numeric.Value = ((float) (offset / ((double) (scrollable) )) );
			}
		}

		public override global::Evtero.Scene.V3.ContainerNode getEventFilterTarget()
		{
			return this.get_friendsView().popup;
		}

		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.ext.social.SceneFriendsView);
		}

		public override void Dispose()
		{
			base.Dispose();
			this._list.onScrollChanged = null;
		}
	}
}
