/*
 * Runs the popup in a fixed order. onInitialize builds the popup and sound presenters and wires
 * the buttons, and onStart shows the popup and opens the first tab. Each tab is a child controller
 * made by createTabController, attached to the popup's container and loaded asynchronously, and
 * closeTab tears down the previous tab and any error stub before the next is created.
 * _tabController marks the current tab, so a load that ends after a switch is ignored. A join
 * choice waits in _result until closePopupImmidiatly and onPopupClosed turn it into the
 * controller's result, which defaults to Closed.
 */
namespace heat.socialcenter.popup
{
	/// <summary>
	/// The social center popup with its three tabs: friends (0), gifts (1) and invites (2). It opens
	/// on the tab asked for (selectedTab; friends by default); the side buttons switch the tab, the
	/// tab's data loaded under the popup's loader. A tab whose data could not be loaded shows its
	/// error instead. It ends Closed, or JoinTable with the game of a playing friend the player wants
	/// to join.
	/// </summary>
	public class SocialCenterPopupController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::heat.socialcenter.popup.SocialCenterPopupResultType>, global::hxautofac.IInjectable
	{
		public SocialCenterPopupController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::britevex.shared.ControllerFactory controllerFactory, global::britevex.shared.common.model.IBalance balance)
		{
			this._presenterFactory = presenterFactory;
			this._controllerFactory = controllerFactory;
			this._balance = balance;
			// -1 matches no tab index, so the first openTab call, even for tab 0, is never
			// skipped.
			this._currentTab = -1;
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::britevex.shared.common.model.IBalance _balance;

		/// <summary>
		/// Read only in onStart, so it must be set before the popup starts. Null means friends. A
		/// value other than 1 or 2 still builds the friends tab, though _currentTab keeps that
		/// value.
		/// </summary>
		public global::haxe.lang.Null<int> selectedTab;

		/// <summary>
		/// The tables the player may join, for the friends playing now.
		/// </summary>
		public global::Array<object> availableTables;

		public global::heat.socialcenter.popup.SocialCenterPopupPresenter _presenter;

		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter _sounds;

		public global::lorvinor.controllers.popup.social.ISocialCenterUIController _tabController;

		public global::heat.socialcenter.popup.StubSocialTabPresenter _stubTab;

		public int _currentTab;

		/// <summary>
		/// True only after showView ran for the current tab controller. closeTab calls closeView
		/// only then, so a tab that failed or is still loading is never asked to close a view it
		/// never showed.
		/// </summary>
		public bool _tabShown;

		/// <summary>
		/// Stays null unless a friend's table was chosen. Both closing paths read null as Closed.
		/// </summary>
		public global::heat.socialcenter.popup.SocialCenterPopupResultType _result;

		public override void onInitialize()
		{
			this._presenter = this._presenterFactory.createAndInitializePopup_heat_socialcenter_popup_SocialCenterPopupResultType_heat_views_ext_social_SceneSocialView_heat_socialcenter_popup_SocialCenterPopupPresenter(typeof(global::heat.socialcenter.popup.SocialCenterPopupPresenter));
			this._sounds = this._presenterFactory.createAndInitializeSound_heat_socialcenter_sounds_SocialCenterPopupSoundPresenter(typeof(global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter));
			((global::Evtero.Scene.V3.ContainerNode) this._presenter.popup).AddChild((global::Evtero.Scene.V3.AbstractNode) this._sounds.view);
			this._presenter.socialSounds = this._sounds;
			this._presenter.friendsClicked.@add(new global::haxe.lang.Closure(this, "onFriends", 907047158));
			this._presenter.giftsClicked.@add(new global::haxe.lang.Closure(this, "onGifts", 708350180));
			this._presenter.invitesClicked.@add(new global::haxe.lang.Closure(this, "onInvites", 407000875));
			this._presenter.closeClicked.@add(new global::haxe.lang.Closure(this, "onClose", 1587590681));
			this._presenter.viewClosed.@add(new global::haxe.lang.Closure(this, "onViewClosed", 669142000));
		}

		public override void onStart()
		{
			this._sounds.playSndPSCAppearing();
			// The balance is read once at start and is not refreshed by this controller.
			this._presenter.setTopPanelTotalChipsAmount(this._balance.get_realBalance());
			this._presenter.onSocialDataChanged();
			this._presenter.onGiftLimitChanged();
			// Not awaited: the task ends when the popup closes, and onPopupClosed then completes
			// this controller. The tab opens right after this call.
			this.viewContext.show<global::heat.socialcenter.popup.SocialCenterPopupResultType>(this._presenter.popup, this.get_stopToken(), null, default(global::haxe.lang.Null<bool>)).continueWith<object>(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953), null, null);
			this._presenter.enable();
			this.openTab(this.selectedTab.hasValue ? this.selectedTab.@value : 0);
		}

		public virtual void onFriends()
		{
			this.openTab(0);
		}

		public virtual void onGifts()
		{
			this.openTab(1);
		}

		public virtual void onInvites()
		{
			this.openTab(2);
		}

		/// <summary>
		/// The tab shown closes; the new one shows once its data came.
		/// </summary>
		public virtual void openTab(int index)
		{
			// Clicking the tab already open does nothing, so its data is not reloaded.
			if (index == this._currentTab)
			{
				return;
			}
			// The old tab is torn down before _currentTab changes, since showTabError and
			// onTabDataLoaded read _currentTab as the new tab.
			this.closeTab();
			this._currentTab = index;
			this._sounds.playSndTabChange();
			this._presenter.updateState(index);
			this._presenter.resetProgressBarPosition();
			// Benefits panels are hidden on every switch. Only a gifts tab that loaded shows its
			// panel again.
			this._presenter.hideBenefitsPanels();
			this._presenter.showLoader();
			// The new controller becomes _tabController before loading starts, and onTabDataLoaded
			// compares against it to drop stale loads.
			this._tabController = this.createTabController(index);
			this._tabController.applyToViewParent(this._presenter.getContainer());
			this.addController(this._tabController);
			// The first continuation is built with the tab controller captured now, so the
			// finished load can be matched to its own tab. The second continuation passes the
			// error to onTabError.
			this._tabController.loadData().continueWith<object>(new global::heat.socialcenter.popup.SocialCenterPopupController_openTab_Fun(this, this._tabController), null, null).continueWith<object>(new global::heat.socialcenter.popup.SocialCenterPopupController_openTab_39__Fun(new global::haxe.lang.Closure(this, "onTabError", 1065689458)), null, null);
		}

		public virtual global::lorvinor.controllers.popup.social.ISocialCenterUIController createTabController(int index)
		{
			// Index 1 builds gifts and 2 builds invites. Everything else builds friends, including
			// 0, -1 and out-of-range values.
			switch (index)
			{
				case 1:
				{
					global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController gifts = this._controllerFactory.createEx<global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController>(typeof(global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController), null).withContext(this.viewContext).build();
					// Gifts gets the popup presenter and the shared sounds, and its invite button
					// switches to the invites tab through onInvites.
					gifts.popupPresenter = this._presenter;
					gifts.socialSounds = this._sounds;
					gifts.inviteClicked.@add(new global::haxe.lang.Closure(this, "onInvites", 407000875));
					return gifts;
				}

				case 2:
				{
					return this._controllerFactory.createEx<global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsViewController>(typeof(global::heat.socialcenter.popup.invites.SocialCenterInviteFriendsViewController), null).withContext(this.viewContext).build();
				}

				default:
				{
					global::heat.socialcenter.popup.friends.SocialCenterFriendsViewController friends = this._controllerFactory.createEx<global::heat.socialcenter.popup.friends.SocialCenterFriendsViewController>(typeof(global::heat.socialcenter.popup.friends.SocialCenterFriendsViewController), null).withContext(this.viewContext).build();
					// Passes the current array reference, so later changes to availableTables
					// reach only tabs created afterwards.
					friends.availableTables = this.availableTables;
					friends.progressBar = this._presenter.getProgressBar();
					// The popup's own progress bar is shared with the friends list. A join choice
					// ends the popup through onJoinTable.
					friends.joinTableClicked.@add(new global::haxe.lang.Closure(this, "onJoinTable", 1857578661));
					friends.inviteClicked.@add(new global::haxe.lang.Closure(this, "onInvites", 407000875));
					return friends;
				}

			}
		}

		/// <summary>
		/// Still the tab asked for: it shows, or its error when its data could not be loaded.
		/// </summary>
		public virtual void onTabDataLoaded(global::lorvinor.controllers.popup.social.ISocialCenterUIController tab, global::hxasync.Task<global::Unit> task)
		{
			// A tab that was replaced while loading is ignored here. The loader then stays for the
			// newer tab.
			if (tab != this._tabController)
			{
				return;
			}
			this._presenter.hideLoader();
			// A faulted or cancelled load shows the stub. _tabShown stays false, so closeTab will
			// not call closeView on this tab.
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				this.showTabError();
				return;
			}
			this._tabController.showView();
			this._tabShown = true;
			// The benefits panel appears only for gifts, and only after that tab's view is shown.
			if (this._currentTab == 1)
			{
				this._presenter.showGiftsBenefitsPanel();
			}
		}

		/// <summary>
		/// The tab could not be shown: its error shows instead.
		/// </summary>
		public virtual void onTabError(object error)
		{
			// Logs, then shows the same stub as a failed load.
			global::lorvinor.log.PFLog.e("Social center tab not shown", error, null);
			this.showTabError();
		}

		public virtual void showTabError()
		{
			// A new stub is created on every call. closeTab removes and disposes it when the tab
			// changes.
			this._stubTab = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_StubSocialTabPresenter(typeof(global::heat.socialcenter.popup.StubSocialTabPresenter));
			// Texts follow _currentTab with the same mapping as createTabController: 1 is gifts, 2
			// is invites, anything else is friends.
			switch (this._currentTab)
			{
				case 1:
				{
					this._stubTab.setup(global::lorvinor.text.generated.LocalizedText_en.socialGiftsTabTitle, global::lorvinor.text.generated.LocalizedText_en.socialGiftsTabErrorMessage);
					break;
				}

				case 2:
				{
					this._stubTab.setup(global::lorvinor.text.generated.LocalizedText_en.socialInvitesTabTitle, global::lorvinor.text.generated.LocalizedText_en.socialInvitesTabErrorMessage);
					break;
				}

				default:
				{
					this._stubTab.setup(global::lorvinor.text.generated.LocalizedText_en.socialFriendsTabTitle, global::lorvinor.text.generated.LocalizedText_en.socialFriendsTabErrorMessage);
					break;
				}

			}
			this._presenter.getContainer().AddChild(this._stubTab.view);
		}

		public virtual void closeTab()
		{
			if (this._stubTab != null)
			{
				// The stub's view is removed in Dispose mode, and then the presenter itself is
				// disposed.
				this._presenter.getContainer().RemoveChild(this._stubTab.view, global::Evtero.Components.ComponentRemoveMode.Dispose);
				this._stubTab.Dispose();
				this._stubTab = null;
			}
			if (this._tabController != null)
			{
				global::lorvinor.controllers.popup.social.ISocialCenterUIController tab = this._tabController;
				// Cleared before closing, so a load that finishes later fails the identity check
				// in onTabDataLoaded.
				this._tabController = null;
				if (this._tabShown)
				{
					tab.closeView();
				}
				this._tabShown = false;
				this.removeController(tab);
				tab.Dispose();
			}
		}

		public virtual void onJoinTable(object gameId)
		{
			// gameId arrives as a number from the friends tab, which parses it from a string. It
			// is converted to a double for the result.
			this._result = global::heat.socialcenter.popup.SocialCenterPopupResultType.JoinTable(global::haxe.lang.Runtime.toDouble(gameId));
			// Ends the popup like the close button does. _result is read later in onViewClosed and
			// onPopupClosed.
			this.onClose();
		}

		public virtual void onClose()
		{
			// Disabled first, so no button reacts while the closing animation runs.
			this._presenter.disable();
			this._sounds.playSndPSCDisappearing();
			this._presenter.closePopup();
		}

		/// <summary>
		/// The popup's closing animation ended.
		/// </summary>
		public virtual void onViewClosed()
		{
			// Closing with a result ends the show task that onStart chained to onPopupClosed.
			this._presenter.closePopupImmidiatly(( this._result != null ) ? this._result : global::heat.socialcenter.popup.SocialCenterPopupResultType.Closed);
		}

		public virtual void onPopupClosed(global::hxasync.Task<global::core.OperationResult<global::heat.socialcenter.popup.SocialCenterPopupResultType>> task)
		{
			// The show task's value wins when it completed with a non-null result. Otherwise, for
			// example when it was cancelled through the stop token, the result falls back to
			// _result or Closed.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted && task.get_result().@value.@value != null)
			{
				this.complete(task.get_result().@value.@value);
				return;
			}
			this.complete(( this._result != null ) ? this._result : global::heat.socialcenter.popup.SocialCenterPopupResultType.Closed);
		}

		public override void onDispose()
		{
			// The tab is closed first because its view sits inside the presenter's container.
			this.closeTab();
			this._presenter.dispose();
		}
	}
}
