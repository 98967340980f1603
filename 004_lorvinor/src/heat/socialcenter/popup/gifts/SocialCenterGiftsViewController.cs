/*
 * Loads and runs the social center's gifts tab. It picks which of three tab presenters to show and
 * carries out every collect and send the tab asks for. loadData chains the server calls into the
 * task it returns: coupons, then user stats, then the tab's bonuses, with the multiplier fetched
 * beside them. onDataReady then builds the tab presenter, and showView and closeView attach and
 * detach it under the node given to applyToViewParent. Clicks arrive as dispatcher events while
 * the controller is started, and through the gifts presenter's all-friends button. After each
 * server result, _friends is rebuilt from SocialDataProvider and a new button state is pushed.
 */
namespace heat.socialcenter.popup.gifts
{
	/// <summary>
	/// The social center's gifts tab. Its data: the gifts (coupons) friends sent that wait, today's
	/// gift counters and who was sent one today (the coupon service's user stats), the gifts
	/// multiplier and the system bonuses of the tab. A friend's cell offers collecting the friend's
	/// gift, sending one (not yet today), or both; a bonus's cell collecting it. The all-friends
	/// button collects all, sends to all, or both. What is collected is added on the top panel and
	/// the balance is then read from the server. A guest sees the tab that asks to connect; a
	/// player with nothing to show the tab that leads to inviting friends.
	/// </summary>
	public class SocialCenterGiftsViewController : global::sydenor.common.controllers.infra.ControllerWithResultBase, global::lorvinor.controllers.popup.social.ISocialCenterUIController, global::hxautofac.IInjectable
	{
		/// <summary>
		/// popupPresenter and socialSounds are not constructor arguments. They are set from
		/// outside, and for a non-guest they must be there before loadData finishes, since building
		/// the gifts presenter reads both.
		/// </summary>
		public SocialCenterGiftsViewController(global::lorvinor.presenters.PresenterFactory presenterFactory, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider, global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator couponService, global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceCommunicator giftsMultiplierService, global::heat.bonus.BonusService bonusService, global::heat.rings.collectringspoints.ICollectRingPointsService collectRingPointsService, global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy buttonStateStrategy, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::britevex.shared.common.model.IBalance balance, global::lorvinor.profile.IUpdatePlayerBalanceService updateBalanceService, global::lorvinor.events.EventDispatcher eventDispatcher)
		{
			this._presenterFactory = presenterFactory;
			this._socialDataProvider = socialDataProvider;
			this._couponService = couponService;
			this._giftsMultiplierService = giftsMultiplierService;
			this._bonusService = bonusService;
			this._collectRingPointsService = collectRingPointsService;
			this._buttonStateStrategy = buttonStateStrategy;
			this._userDataProvider = userDataProvider;
			this._balance = balance;
			this._updateBalanceService = updateBalanceService;
			this._eventDispatcher = eventDispatcher;
			this.viewClosed = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.viewReady = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.dataLoaded = global::momo.signals._Signal0.Signal0_Impl_._new();
			this.inviteClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
			this._bonuses = new global::Array<object>();
			this._friends = new global::Array<object>();
		}

		public global::lorvinor.presenters.PresenterFactory _presenterFactory;

		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;

		public global::lorvinor.socialcenter.communication.couponservice.CouponServiceCommunicator _couponService;

		public global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultiplierServiceCommunicator _giftsMultiplierService;

		public global::heat.bonus.BonusService _bonusService;

		public global::heat.rings.collectringspoints.ICollectRingPointsService _collectRingPointsService;

		public global::heat.socialcenter.popup.gifts.CollectSendButtonStateStrategy _buttonStateStrategy;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::britevex.shared.common.model.IBalance _balance;

		public global::lorvinor.profile.IUpdatePlayerBalanceService _updateBalanceService;

		public global::lorvinor.events.EventDispatcher _eventDispatcher;

		public global::momo.signals.SignalBase0 viewClosed;

		public global::momo.signals.SignalBase0 viewReady;

		public global::momo.signals.SignalBase0 dataLoaded;

		public global::momo.signals.SignalBase0 inviteClicked;

		/// <summary>
		/// The social center popup, whose top panel shows what is collected.
		/// </summary>
		public global::heat.socialcenter.popup.SocialCenterPopupPresenter popupPresenter;

		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter socialSounds;

		/// <summary>
		/// Set by applyToViewParent; showView and closeView add and remove the tab view here.
		/// </summary>
		public global::Evtero.Scene.V3.ContainerNode _viewParent;

		/// <summary>
		/// Holds whichever of the guest, connected or gifts presenter createTabPresenter chose;
		/// null until the data is ready.
		/// </summary>
		public global::heat.socialcenter.popup.presenters.BaseSocialCenterTabPresenter<object> _tabPresenter;

		/// <summary>
		/// Set only when the full gifts tab is shown. The click and result handlers use it without
		/// a null check.
		/// </summary>
		public global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter _giftsPresenter;

		/// <summary>
		/// The task loadData returns. onDataReady completes it; it fails with the localized tab
		/// error when coupons or stats do not load.
		/// </summary>
		public global::hxasync.TaskCompletionSource<global::Unit> _loading;

		/// <summary>
		/// Today's user stats from the coupon service; getTodaysReceivers reads them and
		/// addTodaysReceivers extends them in place after a send.
		/// </summary>
		public global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO _stats;

		/// <summary>
		/// Starts empty, is replaced by the loaded bonuses, and loses each bonus once it is
		/// collected.
		/// </summary>
		public global::Array<object> _bonuses;

		/// <summary>
		/// The current cell models, rebuilt by getFriendModels after each change.
		/// </summary>
		public global::Array<object> _friends;

		/// <summary>
		/// Image cache for the system bonuses' pictures, created with the gifts presenter and
		/// disposed with the controller.
		/// </summary>
		public global::sydenor.common.ui.controls.IWebImageCache _systemRewardCache;

		/// <summary>
		/// The friends of the send in progress, which onGiftSent reads. After a collect-all it also
		/// serves as the flag that a send to all should follow.
		/// </summary>
		public global::Array<object> _sendingTo;

		public double _collectedAmount;

		/// <summary>
		/// The bonus whose collection is in flight. The result handlers animate and remove the
		/// bonus held here.
		/// </summary>
		public global::heat.bonus.serverintegration.data.BonusData _collectingBonus;

		public virtual global::momo.signals.SignalBase0 get_viewClosed()
		{
			return this.viewClosed;
		}

		public virtual global::momo.signals.SignalBase0 get_viewReady()
		{
			return this.viewReady;
		}

		public virtual global::momo.signals.SignalBase0 get_dataLoaded()
		{
			return this.dataLoaded;
		}

		/// <summary>
		/// Cells report clicks through the dispatcher; the tab handles them only between onStart
		/// and onStop.
		/// </summary>
		public override void onStart()
		{
			this._eventDispatcher.addListener("SOCIAL_CENTER_GIFT_CLICKED", new global::haxe.lang.Closure(this, "onGiftClicked", 1501272504));
			this._eventDispatcher.addListener("SOCIAL_CENTER_BONUS_CLICKED", new global::haxe.lang.Closure(this, "onBonusClicked", 925055367));
		}

		public override void onStop()
		{
			this._eventDispatcher.removeListener("SOCIAL_CENTER_GIFT_CLICKED", new global::haxe.lang.Closure(this, "onGiftClicked", 1501272504));
			this._eventDispatcher.removeListener("SOCIAL_CENTER_BONUS_CLICKED", new global::haxe.lang.Closure(this, "onBonusClicked", 925055367));
		}

		public virtual void applyToViewParent(global::Evtero.Scene.V3.ContainerNode containerNode)
		{
			this._viewParent = containerNode;
		}

		/// <summary>
		/// The gifts waiting, today's counters, the tab's bonuses; the multiplier comes on its own.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> loadData()
		{
			// A new completion source per call, so each load returns its own task.
			this._loading = new global::hxasync.TaskCompletionSource<global::Unit>(default(global::hxasync.cancellation.CancellationTokenSource));
			if (this._userDataProvider.get_isGuestUser())
			{
				// A guest makes no server call: the tab asking to connect is built, and the task
				// completes at once.
				this.onDataReady();
			}
			else
			{
				// The multiplier request runs beside the coupon chain and does not hold up the
				// task; only the coupons, stats and bonuses chain ends it.
				this._giftsMultiplierService.getGiftsMultipliers(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onMultiplierLoaded", 447243685), null, null);
				this._couponService.getCoupons(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onCouponsLoaded", 1320326163), null, null);
			}
			return this._loading.task;
		}

		/// <summary>
		/// No multiplier known: none is shown (-1).
		/// </summary>
		public virtual void onMultiplierLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			// Index 0 of the result is the success case, with the response DTO as its first
			// parameter. The same check guards every server result below.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				this._socialDataProvider.setGiftsMultiplier(((global::lorvinor.socialcenter.communication.giftsmultiplier.GiftsMultipliersServiceResponseDTO) task.get_result().@value.@params[0]).value);
				return;
			}
			this._socialDataProvider.setGiftsMultiplier(-1);
		}

		public virtual void onCouponsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				// The task is left failed and no tab presenter is built, so showView cannot be
				// called after such a load.
				this._loading.trySetError(global::lorvinor.text.generated.LocalizedText_en.socialGiftsTabErrorMessage);
				return;
			}
			this._socialDataProvider.setGifts(((global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponsDTO) task.get_result().@value.@params[0]).coupons);
			// Stats are requested only after the coupons are stored, so the chain runs strictly
			// one call after another.
			this._couponService.getUserStats(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onStatsLoaded", 2081370277), null, null);
		}

		public virtual void onStatsLoaded(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				this._loading.trySetError(global::lorvinor.text.generated.LocalizedText_en.socialGiftsTabErrorMessage);
				return;
			}
			this._stats = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO) task.get_result().@value.@params[0];
			// Stored both here, for today's receivers, and in the provider, whose limit info
			// drives the collect and button decisions.
			this._socialDataProvider.setGiftLimitInfo(this._stats);
			this._bonusService.getGiftTabBonusesAsync(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onBonusesLoaded", 223420435), null, null);
		}

		/// <summary>
		/// Without the bonuses the tab still shows the friends' gifts.
		/// </summary>
		public virtual void onBonusesLoaded(global::hxasync.Task<global::core.OperationResult<global::Array<object>>> task)
		{
			// Reset first, so a failed or empty result keeps no bonuses from an earlier load.
			this._bonuses = new global::Array<object>();
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.isCompleted && task.get_result().@value.@value != null)
			{
				this._bonuses = task.get_result().@value.@value;
			}
			this.onDataReady();
		}

		public virtual void onDataReady()
		{
			// The presenter is built before dataLoaded fires and before the task completes, so
			// listeners of either can show the view.
			this.createTabPresenter();
			this.dataLoaded.emit();
			this._loading.trySetResult(global::Unit.NOTHING);
		}

		public virtual void createTabPresenter()
		{
			if (this._userDataProvider.get_isGuestUser())
			{
				global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter guest = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsGuestPresenter(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsGuestPresenter));
				// The guest's connect button is reported to the owner as inviteClicked.
				guest.connectClicked.@add(new global::haxe.lang.Closure(this.inviteClicked, "emit", 1125490259));
				this._tabPresenter = guest;
			}
			else
			{
				this._friends = this.getFriendModels();
				// Zero models happens when there are no friends and no gifts. It also happens when
				// every friend was already sent a gift today and nothing waits to be collected.
				// With no bonuses either, the invite tab is shown.
				if (this._friends.length == 0 && this._bonuses.length == 0)
				{
					global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter connected = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsFacebookConnectedPresenter(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsFacebookConnectedPresenter));
					connected.inviteClicked.@add(new global::haxe.lang.Closure(this.inviteClicked, "emit", 1125490259));
					this._tabPresenter = connected;
				}
				else
				{
					this._giftsPresenter = this._presenterFactory.createAndInitialize_sf_common_ui_UIControl_heat_socialcenter_popup_gifts_presenters_SocialCenterGiftsPresenter(typeof(global::heat.socialcenter.popup.gifts.presenters.SocialCenterGiftsPresenter));
					this._giftsPresenter.set_socialSounds(this.socialSounds);
					// The gifts presenter gets the popup's progress bar, so popupPresenter must
					// already be set.
					this._giftsPresenter.setProgress(this.popupPresenter.getProgressBar());
					this._giftsPresenter.collectSendButtonClicked.@add(new global::haxe.lang.Closure(this, "onCollectSendAll", 2145622446));
					// The cache must exist before setupGifts, which hands it to the presenter.
					this._systemRewardCache = new global::sydenor.common.ui.controls.WebImageCache(default(global::haxe.lang.Null<int>));
					this.setupGifts();
					this._tabPresenter = this._giftsPresenter;
				}
			}
			// Whichever presenter was chosen, its viewReady is forwarded as this controller's
			// viewReady.
			this._tabPresenter.viewReady.@add(new global::haxe.lang.Closure(this.viewReady, "emit", 1125490259));
		}

		public virtual void setupGifts()
		{
			// Gives the presenter the full current data and a button state computed from the same
			// friend list and the provider's limit info. The error paths call it to redraw the tab
			// from the unchanged data.
			this._giftsPresenter.setupData(this._friends, this._bonuses, this._systemRewardCache, this._buttonStateStrategy.getState(this._friends, this._socialDataProvider.getGiftLimitInfo()));
		}

		/// <summary>
		/// A friend's cell a friend who sent a gift waiting (collect) or was not sent one today
		/// (send), or both; a gift from a player who is no friend is collected only. Cells that can
		/// collect come first, until today's collect limit is reached.
		/// </summary>
		public virtual global::Array<object> getFriendModels()
		{
			// Ids of the friends already sent a gift today; a friend found here cannot be sent
			// another.
			global::Array<object> sentToday = this.getTodaysReceivers();
			// A copy, so matched coupons can be removed without changing the provider's list.
			global::Array<object> gifts = this._socialDataProvider.getGifts().copy();
			global::Array<object> models = new global::Array<object>();
			global::Array<object> friends = this._socialDataProvider.getFriends();
			for (int i = 0; i < friends.length; i++)
			{
				global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult friend = (global::lorvinor.socialcenter.communication.socialservice.dto.@base.UserResult) friends[i];
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO gift = null;
				for (int j = 0; j < gifts.length; j++)
				{
					global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO coupon = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO) gifts[j];
					if (coupon.senderId == friend.userId)
					{
						gift = coupon;
						// Each coupon is used at most once. Only the first coupon from a friend
						// goes on that friend's cell, and any further one falls to the no-friend
						// cells below.
						gifts.remove(coupon);
						break;
					}
				}
				bool canSend = sentToday.indexOf(friend.userId, default(global::haxe.lang.Null<int>)) < 0;
				if (gift == null && !canSend)
				{
					// Nothing to collect and nothing to send: the friend gets no cell.
					continue;
				}
				// Example: friends A, B and C; coupons from A and D; B was already sent a gift
				// today. A gets COLLECT_SEND, B is skipped, C gets SEND, and D, who is not a
				// friend, gets a COLLECT cell below.
				global::lorvinor.models.social.gifts.GiftStatus status = ( gift == null ) ? global::lorvinor.models.social.gifts.GiftStatus.SEND : ( canSend ? global::lorvinor.models.social.gifts.GiftStatus.COLLECT_SEND : global::lorvinor.models.social.gifts.GiftStatus.COLLECT );
				models.push(new global::lorvinor.models.social.gifts.FriendWithGiftModel(global::Std.@string(friend.userId), friend.userSnId, friend.userName, friend.userImage, status, ( gift == null ) ? null : gift.token));
			}
			for (int j = 0; j < gifts.length; j++)
			{
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO coupon = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponDTO) gifts[j];
				// Coupons left over come from senders who are not friends. Their name is the first
				// and last name joined by a space, they have no image, and they can only be
				// collected.
				models.push(new global::lorvinor.models.social.gifts.FriendWithGiftModel(global::Std.@string(coupon.senderId), coupon.senderSnId, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(coupon.senderFirstName, " "), coupon.senderLastName), null, global::lorvinor.models.social.gifts.GiftStatus.COLLECT, coupon.token));
			}
			bool collectLimitReached = this._socialDataProvider.getGiftLimitInfo().get_isCollectLimitReached();
			// The comparer is given the collect limit flag, and the order it produces is the order
			// the tab shows.
			models.sort(new global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController_getFriendModels_Fun(collectLimitReached));
			return models;
		}

		/// <summary>
		/// The ids of the friends sent a gift today.
		/// </summary>
		public virtual global::Array<object> getTodaysReceivers()
		{
			global::Array<object> receivers = new global::Array<object>();
			// With no stats, nobody counts as sent, so every friend can be sent a gift.
			if (this._stats == null || this._stats.dailyStats == null)
			{
				return receivers;
			}
			for (int i = 0; i < this._stats.dailyStats.length; i++)
			{
				// Every day entry and every gift type is read; a receiver listed twice appears
				// twice, which indexOf tolerates.
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO daily = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO) this._stats.dailyStats[i];
				for (int j = 0; daily.types != null && j < daily.types.length; j++)
				{
					global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO type = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO) daily.types[j];
					for (int k = 0; type.dailyReceivers != null && k < type.dailyReceivers.length; k++)
					{
						receivers.push(((global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO) type.dailyReceivers[k]).id);
					}
				}
			}
			return receivers;
		}

		public virtual void showView()
		{
			this._viewParent.AddChild(this._tabPresenter.view);
			// The three presenters' views have different types, so the popup show animation is
			// called by name on whichever view this is.
			global::haxe.lang.Runtime.callField(this._tabPresenter.typedView, "popup_PopupShow", 1248126486, null);
			if (this._giftsPresenter != null)
			{
				// Only the full gifts tab has a show step of its own.
				this._giftsPresenter.show();
			}
		}

		public virtual void closeView()
		{
			this._tabPresenter.closeView();
			this._viewParent.RemoveChild(this._tabPresenter.view, global::Evtero.Components.ComponentRemoveMode.Remove);
			// viewClosed fires after the view is detached.
			this.viewClosed.emit();
		}

		/// <summary>
		/// A friend's cell: the gift waiting is collected (while today's limit allows), else one is
		/// sent to the friend.
		/// </summary>
		public virtual void onGiftClicked(global::lorvinor.models.social.gifts.FriendWithGiftModel friend)
		{
			// Example: a COLLECT_SEND cell collects while today's limit allows. Once the limit is
			// reached, the same cell falls through to the send branch if the friend is still
			// allowed a gift.
			if (friend.giftToken != null && friend.giftStatus != global::lorvinor.models.social.gifts.GiftStatus.SEND && !this._socialDataProvider.getGiftLimitInfo().get_isCollectLimitReached())
			{
				// The all-friends button is disabled while the request runs; each result handler
				// then sets the button anew.
				this._giftsPresenter.disableCollectSendButton();
				// The callback object holds this controller and the clicked friend.
				this._couponService.collectCoupon(friend.giftToken, this.get_stopToken()).continueWith<object>(new global::heat.socialcenter.popup.gifts.SocialCenterGiftsViewController_onGiftClicked_Fun(this, friend), null, null);
				return;
			}
			// If the cell can neither collect nor send, the click does nothing and the button is
			// not disabled.
			if (friend.isGiftAllowed())
			{
				this._giftsPresenter.disableCollectSendButton();
				// A one-friend list, so onGiftSent takes the single send animation path.
				this._sendingTo = new global::Array<object>(new object[]{friend});
				this._couponService.sendCoupon(this.getReceivers(this._sendingTo), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onGiftSent", 962348455), null, null);
			}
		}

		public virtual void onGiftCollected(global::lorvinor.models.social.gifts.FriendWithGiftModel friend, global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				// The error is passed to the log only when the task faulted; a cancelled task or a
				// failure result logs the message alone.
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.socialCollectGiftError, task.get_isFaulted() ? task.get_error() : null, null);
				this.setupGifts();
				return;
			}
			global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO collected = (global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO) task.get_result().@value.@params[0];
			this.socialSounds.playSndCollectSingleGift();
			this._giftsPresenter.showCollectAnimation(friend, collected.quantity);
			// The quantity the server reports is what is counted up on the top panel.
			this.showCollected(collected.quantity);
			// The collected token leaves the provider before the models are rebuilt, so the cell
			// turns into SEND or disappears.
			this._socialDataProvider.onGiftsCollected(new global::Array<object>(new object[]{friend.giftToken}));
			this._friends = this.getFriendModels();
			this._giftsPresenter.updateCollectSendButtonState(this._buttonStateStrategy.getState(this._friends, this._socialDataProvider.getGiftLimitInfo()));
		}

		public virtual void onGiftSent(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.socialCreateAndSendGiftError, task.get_isFaulted() ? task.get_error() : null, null);
				this.setupGifts();
				return;
			}
			// These friends are counted as sent today before the rebuild, so they lose their send
			// option.
			this.addTodaysReceivers(this._sendingTo);
			// Example: a sendToAll that found just one allowed friend also takes the single-cell
			// animation.
			if (this._sendingTo.length == 1)
			{
				this._giftsPresenter.showSendAnimation((global::lorvinor.models.social.gifts.FriendWithGiftModel) this._sendingTo[0]);
			}
			else
			{
				// The send-all animation gets the presenter's continueSendAllAnimation as its
				// callback.
				this._giftsPresenter.showSendAllAnimation(new global::haxe.lang.Closure(this._giftsPresenter, "continueSendAllAnimation", 655559058));
			}
			this._friends = this.getFriendModels();
			this._giftsPresenter.updateCollectSendButtonState(this._buttonStateStrategy.getState(this._friends, this._socialDataProvider.getGiftLimitInfo()));
		}

		/// <summary>
		/// The all-friends button, on the friends of the tab: their gifts are all collected while
		/// the limit allows, or a gift is sent to all who can be sent one.
		/// </summary>
		public virtual void onCollectSendAll(global::Array<object> friends)
		{
			// The state is computed from the friends the presenter passes in, not from _friends.
			global::heat.socialcenter.popup.gifts.presenters.CollectSendButtonState state = this._buttonStateStrategy.getState(friends, this._socialDataProvider.getGiftLimitInfo());
			this._giftsPresenter.disableCollectSendButton();
			// Index 0 sends only, index 2 collects and then sends, and any other index collects
			// only.
			if (state.index == 0)
			{
				this.sendToAll(friends);
				return;
			}
			// A null here tells onCollectAllFinished not to send afterwards.
			this._sendingTo = ( state.index == 2 ) ? friends : null;
			this.socialSounds.playSndCollectAllButton();
			// Collect-all sends no token list; the handler reads the coupons that the server
			// returns as collected.
			this._couponService.collectAllCoupons(this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onAllCollected", 899667687), null, null);
		}

		public virtual void sendToAll(global::Array<object> friends)
		{
			this._sendingTo = new global::Array<object>();
			for (int i = 0; i < friends.length; i++)
			{
				global::lorvinor.models.social.gifts.FriendWithGiftModel friend = (global::lorvinor.models.social.gifts.FriendWithGiftModel) friends[i];
				// Friends not allowed a gift are left out, so the request, the animation and
				// today's receivers all use the filtered list.
				if (friend.isGiftAllowed())
				{
					this._sendingTo.push(friend);
				}
			}
			this._couponService.sendCoupon(this.getReceivers(this._sendingTo), this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onGiftSent", 962348455), null, null);
		}

		public virtual void onAllCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.socialCollectAllGiftsError, task.get_isFaulted() ? task.get_error() : null, null);
				this.setupGifts();
				return;
			}
			global::Array<object> collected = ((global::lorvinor.socialcenter.communication.couponservice.dto.CollectedCouponsDTO) task.get_result().@value.@params[0]).collectedCoupons;
			global::Array<object> tokens = new global::Array<object>();
			double amount = 0;
			// Example: collected coupons of 100 and 250 give tokens for both and an amount of 350;
			// a missing list gives an amount of 0.
			for (int i = 0; collected != null && i < collected.length; i++)
			{
				global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO coupon = (global::lorvinor.socialcenter.communication.couponservice.dto.SingleCollectedCouponDTO) collected[i];
				tokens.push(coupon.token);
				amount += coupon.quantity;
			}
			// The provider drops the tokens the server reports as collected.
			this._socialDataProvider.onGiftsCollected(tokens);
			this._giftsPresenter.showCollectAllAnimation();
			// Subscribed once, before the animation starts, so the animation's end reaches
			// onCollectAllFinished.
			this.popupPresenter.collectAllFinished.addOnce(new global::haxe.lang.Closure(this, "onCollectAllFinished", 1655105832));
			this.popupPresenter.showCollectAllAnimation(this._balance.get_realBalance(), amount);
			// The balance refresh starts right away, not after the animation.
			this.updateBalance();
		}

		/// <summary>
		/// The tab shows the gifts as they are now; the friends who could also be sent one are sent
		/// it.
		/// </summary>
		public virtual void onCollectAllFinished()
		{
			this._giftsPresenter.continueCollectAllAnimation();
			this._friends = this.getFriendModels();
			this.setupGifts();
			if (this._sendingTo != null)
			{
				// Sends to the rebuilt models rather than to the list from the click; sendToAll
				// then keeps only the friends still allowed a gift.
				this.sendToAll(this._friends);
			}
		}

		/// <summary>
		/// A bonus's cell: the bonus is collected; ring points fly to the rings, chips to the balance.
		/// </summary>
		public virtual void onBonusClicked(global::heat.bonus.serverintegration.data.BonusData bonus)
		{
			// Stored for the result handlers, which animate and remove the bonus held here when
			// the answer comes.
			this._collectingBonus = bonus;
			if (bonus.bonusType == global::heat.bonus.serverintegration.data.BonusType.RingPointsBonus)
			{
				this._collectRingPointsService.collect(bonus.id, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onRingPointsCollected", 1510253111), null, null);
				return;
			}
			this._bonusService.collectBonusAsync(bonus.id, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onBonusCollected", 2104129385), null, null);
		}

		public virtual void onBonusCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled() || task.get_result().@value.index != 0)
			{
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.socialCollectPromoRewardError, task.get_isFaulted() ? task.get_error() : null, null);
				// A failed collect is only logged: the bonus stays in _bonuses and the tab is not
				// redrawn.
				return;
			}
			this._giftsPresenter.showCollectSystemRewardAnimation(this._collectingBonus);
			// The bonus's reward goes to the top panel and the balance refresh, as a friend's gift
			// does.
			this.showCollected(this._collectingBonus.reward);
			// Removed from this list only; the presenter's cells are not rebuilt here.
			this._bonuses.remove(this._collectingBonus);
		}

		public virtual void onRingPointsCollected(global::hxasync.Task<global::heat.rings.collectringspoints.CollectRingPointsResult> task)
		{
			if (task.get_isFaulted() || task.get_isCancelled())
			{
				// A failed ring points collect is logged with the task's error and changes nothing
				// else.
				global::lorvinor.log.PFLog.e(global::lorvinor.text.generated.LocalizedText_en.socialCollectPromoRewardError, task.get_error(), null);
				return;
			}
			// Kept for onNeedShowRingAchievedPopup, which the ring animation is given as its
			// callback.
			this._ringPointsResult = task.get_result().@value;
			// Unlike chips, ring points add nothing to the top panel and start no balance refresh.
			this._giftsPresenter.showRingBonusCollectAnimation(this._collectingBonus, this._ringPointsResult, this.get_stopToken(), new global::haxe.lang.Closure(this, "onNeedShowRingAchievedPopup", 1387408727), this.viewContext.get_view());
			this._bonuses.remove(this._collectingBonus);
		}

		public global::heat.rings.collectringspoints.CollectRingPointsResult _ringPointsResult;

		/// <summary>
		/// The ring the gift's points achieved: the lobby or the root builds its popup's controller;
		/// once it is there its animation starts and the popup shows.
		/// </summary>
		public virtual void onNeedShowRingAchievedPopup()
		{
			// The first two parameters of the result are read as ints for the event.
			global::heat.rings.ringcompletion.PrepareForRingAchievedEvent prepare = new global::heat.rings.ringcompletion.PrepareForRingAchievedEvent(global::haxe.lang.Runtime.toInt(this._ringPointsResult.@params[0]), global::haxe.lang.Runtime.toInt(this._ringPointsResult.@params[1]));
			this.dispatchBubblingEvent(prepare);
			prepare.readyForRingAvhievedAnimation.continueWith<object>(new global::heat.rings.gametablemission.GameTableRingsMissionController_onNeedShowRingAchievedPopup_98__Fun(this), null, null);
		}

		/// <summary>
		/// The amount collected is counted up on the top panel; the balance is then read from the
		/// server.
		/// </summary>
		public virtual void showCollected(double amount)
		{
			this.popupPresenter.showTopPanelCollectAnimation(this._balance.get_realBalance(), amount);
			this.updateBalance();
		}

		public virtual void updateBalance()
		{
			// Nothing waits for the update; it is tied to the controller's stop token.
			this._updateBalanceService.updateUserBalance(this.get_stopToken());
		}

		public virtual global::Array<object> getReceivers(global::Array<object> friends)
		{
			global::Array<object> receivers = new global::Array<object>();
			for (int i = 0; i < friends.length; i++)
			{
				global::lorvinor.models.social.gifts.FriendWithGiftModel friend = (global::lorvinor.models.social.gifts.FriendWithGiftModel) friends[i];
				global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO receiver = new global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO();
				// Model ids are strings, and the DTO takes the number parsed from them; for
				// example, "42" becomes 42.
				receiver.id = global::Std.parseFloat(friend.id);
				receiver.snId = friend.snId;
				receivers.push(receiver);
			}
			return receivers;
		}

		/// <summary>
		/// The friends sent a gift now count among today's receivers.
		/// </summary>
		public virtual void addTodaysReceivers(global::Array<object> friends)
		{
			if (this._stats == null || this._stats.dailyStats == null || this._stats.dailyStats.length == 0)
			{
				// With no stats to extend, the local record is left as it is.
				return;
			}
			// New receivers go into the first day and its first gift type only. getTodaysReceivers
			// reads all of them, so they count either way.
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO daily = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO) this._stats.dailyStats[0];
			if (daily.types == null || daily.types.length == 0)
			{
				return;
			}
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO type = (global::lorvinor.socialcenter.communication.couponservice.dto.@base.GiftTypeDTO) daily.types[0];
			if (type.dailyReceivers == null)
			{
				type.dailyReceivers = new global::Array<object>();
			}
			for (int i = 0; i < friends.length; i++)
			{
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO receiver = new global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO();
				receiver.id = global::Std.parseFloat(((global::lorvinor.models.social.gifts.FriendWithGiftModel) friends[i]).id);
				type.dailyReceivers.push(receiver);
			}
			// Example: with sent at 3 and two friends sent a gift now, sent becomes 5.
			type.sent += friends.length;
			// Handed back to the provider, so its limit info sees the new count before the button
			// state is computed.
			this._socialDataProvider.setGiftLimitInfo(this._stats);
		}

		public override void onDispose()
		{
			// Null when a load failed or never finished.
			if (this._tabPresenter != null)
			{
				this._tabPresenter.Dispose();
			}
			// Created only for the full gifts tab.
			if (this._systemRewardCache != null)
			{
				this._systemRewardCache.Dispose();
			}
		}
	}
}
