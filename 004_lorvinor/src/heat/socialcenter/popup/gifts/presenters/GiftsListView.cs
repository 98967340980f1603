/*
 * Shows friend gift entries and bonus rows in a two-column scrolling table, and plays the
 * animations that change that list. setData copies the incoming arrays, may pad the friends with
 * two empty entries, and installs a new GiftsListModel on the table that OnInitialize creates.
 * Each show and continue method collects actions from the table's current items, gathers them into
 * a SingleFrameSequence and queues it on an ActionPlayer. Most of these methods first cancel
 * scrolling, snap the offset with fixPosition and detach the snap handler, so row indexes line up
 * with visible items while the animation runs. The merge and update methods rearrange the model
 * after a gift or bonus goes away, and setData then rebuilds the table.
 */
using System;
using momo.cs;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.MVC;
using lorvinor.models.social.gifts;
using lorvinor.presenters;
using momo.ext.actions;
using heat.socialcenter.popup.gifts.models;
using heat.socialcenter.sounds;
using heat.bonus.serverintegration.data;
using lorvinor.events;
using momo.widgets;
using lorvinor.utils;
using lorvinor.log;
using sydenor.common.ui.controls;
namespace heat.socialcenter.popup.gifts.presenters{
	 public class GiftsListView : ControlNode{
		/// <summary>
		/// Only stores collaborators and builds the image cache and the two players; the table is
		/// created later in OnInitialize, so any method that touches _table needs initialization to
		/// have run first. Each player is driven by this node's FramePulse, so sequences queued on
		/// the first and second player run side by side rather than one after the other.
		/// </summary>
		public GiftsListView(Evtero.Game game, PresenterFactory presenterFactory, Evtero.Size scrollSize, IEventDispatcher eventDispatcher) : base(game, 0)
		{
			this._presenterFactory = presenterFactory;
			this._scrollSize = scrollSize;
			this._eventDispatcher = eventDispatcher;
			// This cache is owned by the view: it is handed to the table binding in createTable
			// and disposed in Dispose.
			this._listCache = ((IWebImageCache) (new WebImageCache(default(global::haxe.lang.Null<int>))) );
			this._firstColumnPlayer = new lorvinor.utils.ActionPlayer(this.FramePulse);
			this._secondColumnPlayer = new lorvinor.utils.ActionPlayer(this.FramePulse);
		}
		
		public IWebImageCache _listCache;
		
		public TableNodeWithItemAccess _table;
		
		/// <summary>
		/// Runs the column 0 appear sequence and every collect, send and collect-all sequence, so
		/// these queue behind each other on one player.
		/// </summary>
		public ActionPlayer _firstColumnPlayer;
		
		/// <summary>
		/// Used only by showAppearAnimation, for the column 1 items.
		/// </summary>
		public ActionPlayer _secondColumnPlayer;
		
		/// <summary>
		/// Set to 3 in the static constructor; it is how many bonus entries getBonusIndex checks
		/// from its starting index.
		/// </summary>
		public static int MAX_SYSTEM_REWARDS_PER_SCREEN;
		
		/// <summary>
		/// onListScroll calls this with the content height and the scroll Y and does not test it
		/// for null, so it must be assigned before the table first scrolls; Dispose clears it.
		/// </summary>
		public global::haxe.lang.Function onScrollChanged;
		
		public global::heat.socialcenter.sounds.SocialCenterPopupSoundPresenter socialSounds;
		
		public PresenterFactory _presenterFactory;
		
		/// <summary>
		/// Comes from setData. The binding reads it through systemRewardCacheGetter each time it
		/// needs it, so items built after a later setData see the newer cache.
		/// </summary>
		public IWebImageCache _systemRewardCache;
		
		public Evtero.Size _scrollSize;
		
		/// <summary>
		/// A copy of the friends passed to setData, with two EMPTY_MODEL entries appended when
		/// padding applies. getItemIndex reads it as two entries per row, in the left/right
		/// interleaved order that updateDataAfterGiftManipulation builds.
		/// </summary>
		public Array<object> _friends;
		
		/// <summary>
		/// A copy of the bonuses from setData; updateDataAfterSystemRewardManipulation removes
		/// entries from it in place and hands it back to setData.
		/// </summary>
		public Array<object> _bonuses;
		
		/// <summary>
		/// Created in createTable with the measured item height; its ScrollFinished event drives
		/// onScrollFinished, which snaps the offset. The animation methods detach that handler
		/// while they run.
		/// </summary>
		public GiftsScrollBehavior _scrollBehaviour;
		
		/// <summary>
		/// Height of one row, measured from a throwaway GiftFriendPresenter in createTable.
		/// fixPosition, getItemIndex and getBonusIndex all treat every row, bonus rows included, as
		/// this tall.
		/// </summary>
		public double _itemHeight;
		
		public IEventDispatcher _eventDispatcher;
		
		/// <summary>
		/// Assigned once, from the new table's ContentOffset in createTable.
		/// </summary>
		public Evtero.Vector2D _lastScrollPosition;
		
		/// <summary>
		/// The table is built after base initialization, and building it also sets _itemHeight and
		/// _scrollBehaviour, so neither exists before this point.
		/// </summary>
		protected override void OnInitialize(){
			base.OnInitialize();
			this._table = this.createTable();
			this.AddChild(this._table);
		}
		
		
		public virtual  void setData(Array<object> friends, Array<object> bonuses, IWebImageCache systemRewardCache){
			this._systemRewardCache = systemRewardCache;
			// Copies are taken so that pushing padding here, and the later removals, never change
			// the caller's arrays.
			this._friends = friends.copy();
			this._bonuses = bonuses.copy();
			// Each bonus counts as two cells because it fills a whole row of the two columns.
			// Example: 3 friends and 2 bonuses give 3 + 4 = 7, which is above 6, so two
			// EMPTY_MODEL entries are appended and _friends grows to 5.
			int numberOfItems = ( this._friends.length + ( 2 * this._bonuses.length ) );
			if (numberOfItems > 6) {
				this._friends.push(global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL);
				this._friends.push(global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL);
			}
			GiftsListModel model = new GiftsListModel(this._friends, this._bonuses);
			// Assigning a new model replaces everything the table shows; the update methods depend
			// on this to rebuild after each change.
			this._table.DataModel = ((Evtero.MVC.IDataModel) (model) );
		}
		
		
		/// <summary>
		/// Runs column 0 on the first player and column 1 on the second, so both columns animate at
		/// once. Inside a column the items go one after another. Every presenter is put in its
		/// empty state right away; its entry in the sequence is a function action, a wait on its
		/// string-showed signal, then a second function action. Items that are not
		/// ISocialGiftTabItemPresenter, null ones included, are skipped.
		/// </summary>
		public virtual  void showAppearAnimation(){
			int rowsCount = this._table.DataModel.RowsCount;
			Array<object> firstColumnAnimations = new Array<object>();
			{
				int row = 0;
				int rowsEnd = rowsCount;
				while (row < rowsEnd) {
					int index = row++;
					global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(new Evtero.MVC.Index(index, 0));
					if (item is ISocialGiftTabItemPresenter) {
						global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter presenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
						presenter.showEmptyState();
						firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showAppearAnimation_100__Fun(presenter), default(global::haxe.lang.Null<bool>)));
						object signalHolder = null;
						// The WaitAction gets only a dynamic object that exposes the presenter
						// signal's addOnce under that name, not the signal itself, so the wait is
						// bound to a one-shot listener on that one signal.
						global::haxe.lang.Function handler = new global::haxe.lang.Closure(presenter.getStringShowedSignal(), "addOnce", 99598402);
						signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
						firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
						firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showAppearAnimation_104__Fun(presenter), default(global::haxe.lang.Null<bool>)));
					}
				}
			}
			// An empty list is replaced by one EmptyAction, so every queued sequence has at least
			// one action, even when a column has no presenters.
			if (firstColumnAnimations.length == 0) {
				firstColumnAnimations.push(new global::momo.ext.actions.EmptyAction());
			}
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
			Array<object> secondColumnAnimations = new Array<object>();
			{
				int row2 = 0;
				int rowsEnd2 = this._table.DataModel.RowsCount;
				while (row2 < rowsEnd2) {
					int index1 = row2++;
					global::Evtero.MVC.IScrollItem item1 = this._table.getItemAtIndex(new Evtero.MVC.Index(index1, 1));
					if (item1 is ISocialGiftTabItemPresenter) {
						global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter presenter1 = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item1) );
						presenter1.showEmptyState();
						secondColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showAppearAnimation_120__Fun(presenter1), default(global::haxe.lang.Null<bool>)));
						object signalHolder1 = null;
						global::haxe.lang.Function handler1 = new global::haxe.lang.Closure(presenter1.getStringShowedSignal(), "addOnce", 99598402);
						signalHolder1 = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler1}, new int[]{  }, new double[]{  });
						secondColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder1));
						secondColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showAppearAnimation_124__Fun(presenter1), default(global::haxe.lang.Null<bool>)));
					}
				}
			}
			if (secondColumnAnimations.length == 0) {
				secondColumnAnimations.push(new global::momo.ext.actions.EmptyAction());
			}
			this._secondColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(secondColumnAnimations), null);
		}
		
		
		/// <summary>
		/// The queued order is: start callback, then for each matching cell the collect step, a
		/// wait on collectAnimationFinished, the move-up of that column and the merge, then a final
		/// action bound to this view, then the finished callback. When no cell matches, only the
		/// start, final and finished steps run.
		/// </summary>
		public virtual  void showCollectAnimation(global::lorvinor.models.social.gifts.FriendWithGiftModel model, double collectedAmount, global::haxe.lang.Function animationStartedCallback, global::haxe.lang.Function animationFinishedCallback, momo.signals.SignalBase0 collectAnimationFinished){
			GiftsListView self = this;
			// Any scroll still moving is stopped and the offset is snapped to a whole row, so the
			// indexes found below match what is on screen. The handler is detached after
			// fixPosition on purpose: fixPosition attaches it again when it snaps.
			this._scrollBehaviour.Cancel();
			this.fixPosition();
			this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
			Array<object> firstColumnAnimations = new Array<object>();
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationStartedCallback, default(global::haxe.lang.Null<bool>)));
			{
				int row = 0;
				// Every cell of both columns is checked. Ids are compared with string.Equals, so
				// if the same id sits in more than one cell, the collect, wait, move and merge
				// steps are added once for each of them.
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							if (this._table.DataModel.Data(itemIndex) is global::lorvinor.models.social.gifts.FriendWithGiftModel) {
								global::lorvinor.models.social.gifts.FriendWithGiftModel friendModel = ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._table.DataModel.Data(itemIndex)) );
								if (( (friendModel != null) && ((string.Equals(friendModel.id, model.id))) )) {
									global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
									// A cell whose model matches but whose item is not a
									// GiftFriendPresenter adds no steps at all.
									if (item is GiftFriendPresenter) {
										GiftFriendPresenter presenter = ((GiftFriendPresenter) (item) );
										firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showCollectAnimation_150__Fun(presenter, collectedAmount), default(global::haxe.lang.Null<bool>)));
										object signalHolder = null;
										global::haxe.lang.Function handler = new global::haxe.lang.Closure(collectAnimationFinished, "addOnce", 99598402);
										signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
										firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
										// The move-up is a LazyAction, so it is only built when
										// the sequence reaches it, after the wait. mergeColumns,
										// on the other hand, runs now and reads the column lengths
										// before any data has changed.
										firstColumnAnimations.push(this.showMoveUpAnimationForSingleColumn(itemIndex));
										firstColumnAnimations.push(this.mergeColumns(model));
									}
								}
							}
						}
					}
				}
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showCollectAnimation_162__Fun(self), default(global::haxe.lang.Null<bool>)));
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationFinishedCallback, default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Only column 0 is searched, because a bonus row's data is read at column 0. The search
		/// stops at the first presenter whose bonus id matches and returns it, or null when none
		/// matches. Even then the sequence still runs the start, final and finished callbacks.
		/// </summary>
		public virtual  global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter showCollectBonusAnimation(global::heat.bonus.serverintegration.data.BonusData model, global::haxe.lang.Function animationStartedCallback, global::haxe.lang.Function animationFinishedCallback, momo.signals.SignalBase0 collectAnimationFinished){
			GiftsListView self = this;
			this._scrollBehaviour.Cancel();
			this.fixPosition();
			this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
			Array<object> firstColumnAnimations = new Array<object>();
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationStartedCallback, default(global::haxe.lang.Null<bool>)));
			global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter bonusPresenter = null;
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int i = row++;
					global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(i, 0);
					if (this._table.DataModel.Data(itemIndex) is global::heat.bonus.serverintegration.data.BonusData) {
						global::heat.bonus.serverintegration.data.BonusData bonusData = ((global::heat.bonus.serverintegration.data.BonusData) (this._table.DataModel.Data(itemIndex)) );
						if (( (bonusData != null) && (bonusData.id == model.id) )) {
							global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
							if (item is global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter) {
								global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter presenter = ((global::heat.socialcenter.popup.gifts.presenters.SocialCenterBonusItemPresenter) (item) );
								firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showCollectBonusAnimation_184__Fun(model, presenter), default(global::haxe.lang.Null<bool>)));
								object signalHolder = null;
								global::haxe.lang.Function handler = new global::haxe.lang.Closure(collectAnimationFinished, "addOnce", 99598402);
								signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
								firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
								// All columns move up because the removed bonus row covers both
								// columns.
								firstColumnAnimations.push(this.showMoveUpAnimationForAllColumns(itemIndex));
								firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showCollectBonusAnimation_189__Fun(model, self), default(global::haxe.lang.Null<bool>)));
								bonusPresenter = presenter;
								// This leaves the row loop, so only one bonus row is ever animated
								// per call.
								break;
							}
						}
					}
				}
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showCollectBonusAnimation_199__Fun(self), default(global::haxe.lang.Null<bool>)));
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationFinishedCallback, default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
			return bonusPresenter;
		}
		
		
		/// <summary>
		/// Works like showCollectAnimation with no amount and no wait on a finish signal: each
		/// match adds the presenter step, the single-column move-up and the merge, one straight
		/// after the other. Here the handler is detached before Cancel and fixPosition, not after.
		/// </summary>
		public virtual  void showSendAnimation(global::lorvinor.models.social.gifts.FriendWithGiftModel model, global::haxe.lang.Function animationStartedCallback, global::haxe.lang.Function animationFinishedCallback){
			GiftsListView self = this;
			this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
			this._scrollBehaviour.Cancel();
			this.fixPosition();
			Array<object> firstColumnAnimations = new Array<object>();
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationStartedCallback, default(global::haxe.lang.Null<bool>)));
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							if (this._table.DataModel.Data(itemIndex) is global::lorvinor.models.social.gifts.FriendWithGiftModel) {
								global::lorvinor.models.social.gifts.FriendWithGiftModel friendModel = ((global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._table.DataModel.Data(itemIndex)) );
								if (( (friendModel != null) && ((string.Equals(friendModel.id, model.id))) )) {
									global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
									if (item is GiftFriendPresenter) {
										GiftFriendPresenter presenter = ((GiftFriendPresenter) (item) );
										firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showSendAnimation_224__Fun(presenter), default(global::haxe.lang.Null<bool>)));
										firstColumnAnimations.push(this.showMoveUpAnimationForSingleColumn(itemIndex));
										firstColumnAnimations.push(this.mergeColumns(model));
									}
								}
							}
						}
					}
				}
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showSendAnimation_235__Fun(self), default(global::haxe.lang.Null<bool>)));
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationFinishedCallback, default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Every presenter is put in its collect-all state straight away while the cells are
		/// scanned, not as part of the sequence, which holds only the start callback. No finished
		/// callback is taken; completion is left to continueCollectAllAnimation.
		/// </summary>
		public virtual  void showCollectAllAnimation(global::haxe.lang.Function animationStartedCallback){
			this._scrollBehaviour.Cancel();
			this.fixPosition();
			this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
			Array<object> firstColumnAnimations = new Array<object>();
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationStartedCallback, default(global::haxe.lang.Null<bool>)));
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
							if (item is ISocialGiftTabItemPresenter) {
								global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter presenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
								presenter.showCollectAllState();
							}
						}
					}
				}
			}
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Jumps the table to the top without snapping, puts every presenter in its finished state,
		/// and then waits only on the move-finished signal of the last presenter in row-major order
		/// before calling the callback. With no presenters, the callback runs as soon as the
		/// sequence starts.
		/// </summary>
		public virtual  void continueCollectAllAnimation(global::haxe.lang.Function animationFinishedCallback){
			this._table.ContentOffset = new Evtero.Vector2D(0, 0);
			Array<object> firstColumnAnimations = new Array<object>();
			global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastPresenter = null;
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
							if (item is ISocialGiftTabItemPresenter) {
								lastPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
								lastPresenter.showCollectAllFinishedState();
							}
						}
					}
				}
			}
			if (lastPresenter != null) {
				object signalHolder = null;
				global::haxe.lang.Function handler = new global::haxe.lang.Closure(lastPresenter.getStringMoveFinished(), "addOnce", 99598402);
				signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
				firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationFinishedCallback, default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Like showCollectAllAnimation, but it keeps the last presenter scanned, waits on that
		/// presenter's collect-all-finished signal, and passes the finished callback through its
		/// own function action instead of queuing it directly.
		/// </summary>
		public virtual  void showSendAllAnimation(global::haxe.lang.Function animationStartedCallback, global::haxe.lang.Function animationFinishedCallback){
			this._scrollBehaviour.Cancel();
			this.fixPosition();
			this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
			Array<object> firstColumnAnimations = new Array<object>();
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationStartedCallback, default(global::haxe.lang.Null<bool>)));
			global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastPresenter = null;
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
							if (item is ISocialGiftTabItemPresenter) {
								lastPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
								lastPresenter.showCollectAllState();
							}
						}
					}
				}
			}
			if (lastPresenter != null) {
				object signalHolder = null;
				global::haxe.lang.Function handler = new global::haxe.lang.Closure(lastPresenter.getColectAllFinished(), "addOnce", 99598402);
				signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
				firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showSendAllAnimation_302__Fun(animationFinishedCallback), default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Takes the same steps as continueCollectAllAnimation: reset to the top, finished state on
		/// every presenter, a wait on the last presenter's move-finished signal, then the callback.
		/// </summary>
		public virtual  void continueSendAllAnimation(global::haxe.lang.Function animationFinishedCallback){
			this._table.ContentOffset = new Evtero.Vector2D(0, 0);
			Array<object> firstColumnAnimations = new Array<object>();
			global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter lastPresenter = null;
			{
				int row = 0;
				int rowsCount = this._table.DataModel.RowsCount;
				while (row < rowsCount) {
					int rowIndex = row++;
					{
						int column = 0;
						while (column < 2) {
							int columnIndex = column++;
							global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rowIndex, columnIndex);
							global::Evtero.MVC.IScrollItem item = this._table.getItemAtIndex(itemIndex);
							if (item is ISocialGiftTabItemPresenter) {
								lastPresenter = ((global::heat.socialcenter.popup.gifts.presenters.ISocialGiftTabItemPresenter) (item) );
								lastPresenter.showCollectAllFinishedState();
							}
						}
					}
				}
			}
			if (lastPresenter != null) {
				object signalHolder = null;
				global::haxe.lang.Function handler = new global::haxe.lang.Closure(lastPresenter.getStringMoveFinished(), "addOnce", 99598402);
				signalHolder = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{handler}, new int[]{  }, new double[]{  });
				firstColumnAnimations.push(new global::momo.ext.actions.WaitAction(signalHolder));
			}
			firstColumnAnimations.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(animationFinishedCallback, default(global::haxe.lang.Null<bool>)));
			this._firstColumnPlayer.push(new global::momo.ext.actions.SingleFrameSequence(firstColumnAnimations), null);
		}
		
		
		/// <summary>
		/// Only the start index and this view are captured; the LazyAction builds the real move
		/// when the sequence reaches it, so it sees the table as it is at that moment.
		/// </summary>
		public virtual  global::momo.ext.actions.LazyAction showMoveUpAnimationForAllColumns(Evtero.MVC.Index startIndex){
			GiftsListView self = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showMoveUpAnimationForAllColumns_330__Fun(startIndex, self));
		}
		
		
		/// <summary>
		/// Same deferral as the all-columns version, used when a single friend cell is removed.
		/// </summary>
		public virtual  Evtero.Actions.AbstractAction showMoveUpAnimationForSingleColumn(Evtero.MVC.Index startIndex){
			GiftsListView self = this;
			return new global::momo.ext.actions.LazyAction(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_showMoveUpAnimationForSingleColumn_352__Fun(startIndex, self));
		}
		
		
		/// <summary>
		/// Both column lengths are read here, before the removal runs, and passed on as the left
		/// and right lengths. A column type with index 0 goes to mergeToLeft and index 1 to
		/// mergeToRight.
		/// </summary>
		public virtual  Evtero.Actions.AbstractAction mergeColumns(global::lorvinor.models.social.gifts.FriendWithGiftModel model){
			SocialGiftsColumnType columnType = this.getModel().getColumnType(model);
			int removedModelIndex = this.getModel().getColumnLength(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.LEFT);
			int addedModelIndex = this.getModel().getColumnLength(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.RIGHT);
			switch (columnType.index) {
				case 0:
				{
					return this.mergeToLeft(model, removedModelIndex, addedModelIndex);
				}
				
				case 1:
				{
					return this.mergeToRight(model, removedModelIndex, addedModelIndex);
				}
				
				default:
				{
					// Any other column type is logged, and an EmptyAction is returned so that the
					// surrounding sequence still moves on.
					global::lorvinor.log.PFLog.d("Wrong column", null, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"mergeColumns", "heat.socialcenter.popup.gifts.presenters.GiftsListView", "GiftsListView.hx"}, new int[]{1981972957}, new double[]{384d}));
					return new momo.ext.actions.EmptyAction();
				}
				
			}
		}
		
		
		/// <summary>
		/// The model is taken out of the left column. When the left column would then be shorter
		/// than the right one, the last right element is involved as well. Example: left 3, right 3
		/// gives 2 &lt; 3, so the item at row 2, column 1 gets a lazy action and the function
		/// action receives both models. With left 4, right 3 the test is 3 &lt; 3, false, so only
		/// the removal action is added.
		/// </summary>
		public virtual  Evtero.Actions.AbstractAction mergeToLeft(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, int leftColumnLength, int rightColumnLength){
			GiftsListView self = this;
			Array<object> actions = new Array<object>();
			int leftMovingAmount = ( leftColumnLength - 1 );
			if (( leftMovingAmount < rightColumnLength )) {
				global::lorvinor.models.social.gifts.FriendWithGiftModel lastRightElement = this.getModel().getLastElement(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.RIGHT);
				if (lastRightElement != null) {
					global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(( rightColumnLength - 1 ), 1);
					global::Evtero.MVC.IScrollItem scrollItem = this._table.getItemAtIndex(itemIndex);
					// When that last right item has no GiftFriendPresenter, the lazy step is
					// skipped, but the function action below is still added with lastRightElement,
					// which may be null.
					if (scrollItem is GiftFriendPresenter) {
						GiftFriendPresenter presenter = ((GiftFriendPresenter) (scrollItem) );
						actions.push(new global::momo.ext.actions.LazyAction(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToLeft_399__Fun(presenter, self)));
					}
				}
				actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToLeft_407__Fun(removedModel, lastRightElement, self), default(global::haxe.lang.Null<bool>)));
			}
			else {
				actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToLeft_411__Fun(removedModel, self), default(global::haxe.lang.Null<bool>)));
			}
			if (actions.length == 0) {
				return new momo.ext.actions.EmptyAction();
			}
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		/// <summary>
		/// The model is taken out of the right column. The branch is chosen by how far the left
		/// column would exceed the shortened right one. Example: left 4, right 3 gives 4 - 2 = 2
		/// &gt; 1, so the left entry at row 2 is involved. With left 3, right 3 the result is 1, so
		/// only the removal action is added.
		/// </summary>
		public virtual  Evtero.Actions.AbstractAction mergeToRight(global::lorvinor.models.social.gifts.FriendWithGiftModel removedModel, int leftColumnLength, int rightColumnLength){
			GiftsListView self = this;
			Array<object> actions = new Array<object>();
			int rightMovingAmount = ( rightColumnLength - 1 );
			int leftMovingAmount = ( leftColumnLength - rightMovingAmount );
			if (leftMovingAmount > 1) {
				global::lorvinor.models.social.gifts.FriendWithGiftModel lastRightElement = this.getModel().getLastElement(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.RIGHT);
				// With no last right element, nothing is pushed in this branch, and the length
				// check below returns an EmptyAction.
				if (lastRightElement != null) {
					global::Evtero.MVC.Index itemIndex = new Evtero.MVC.Index(rightMovingAmount, 0);
					// The data at the row equal to the shortened right length in column 0 is read
					// as the first left entry involved. This is a direct cast, so a non-friend
					// value there throws.
					global::lorvinor.models.social.gifts.FriendWithGiftModel firstLeftElement = ( (global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._table.DataModel.Data(itemIndex)) );
					global::Evtero.MVC.IScrollItem scrollItem = this._table.getItemAtIndex(itemIndex);
					if (scrollItem is GiftFriendPresenter) {
						GiftFriendPresenter presenter = ((GiftFriendPresenter) (scrollItem) );
						actions.push(new global::momo.ext.actions.LazyAction(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToRight_432__Fun(presenter, self)));
						// The left item one row lower, at the old right length, gets its own lazy
						// action when it is a GiftFriendPresenter.
						global::Evtero.MVC.IScrollItem nextScrollItem = this._table.getItemAtIndex(new Evtero.MVC.Index(rightColumnLength, 0));
						if (nextScrollItem is GiftFriendPresenter) {
							GiftFriendPresenter nextPresenter = ((GiftFriendPresenter) (nextScrollItem) );
							actions.push(new global::momo.ext.actions.LazyAction(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToRight_442__Fun(nextPresenter, self)));
						}
						actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToRight_448__Fun(removedModel, firstLeftElement, self), default(global::haxe.lang.Null<bool>)));
					}
					else {
						// When the left item has no GiftFriendPresenter, no animation is added,
						// but the function action still gets both models.
						actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToRight_452__Fun(removedModel, firstLeftElement, self), default(global::haxe.lang.Null<bool>)));
					}
				}
			}
			else {
				actions.push(global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::heat.socialcenter.popup.gifts.presenters.GiftsListView_mergeToRight_458__Fun(removedModel, self), default(global::haxe.lang.Null<bool>)));
			}
			if (actions.length == 0) {
				return new momo.ext.actions.EmptyAction();
			}
			return new global::momo.ext.actions.SingleFrameSequence(actions);
		}
		
		
		/// <summary>
		/// Returns the position of the friend among the 6 entries starting at the first friend row
		/// at or below the top edge, or -1. Example: item height 100, one bonus and offset 250 give
		/// (250 - 100) / 100 = 1.5, rounded up to 2, so the scan starts at entry 2 * 2 = 4 and a
		/// match at entry 6 returns 2.
		/// </summary>
		public virtual  int getItemIndex(global::lorvinor.models.social.gifts.FriendWithGiftModel model){
			double offset = ( this._table.ContentOffset.Y - ( this._bonuses.length * this._itemHeight ) );
			int index = ( ( (int) (System.Math.Ceiling((( offset / this._itemHeight ))))) * 2);
			{
				int step = 0;
				while (step < 6) {
					int i = step++;
					int currentIndex = ( index + i );
					global::lorvinor.models.social.gifts.FriendWithGiftModel friend = ( (global::lorvinor.models.social.gifts.FriendWithGiftModel) (this._friends[currentIndex]) );
					if (( (friend != null) && ((string.Equals(friend.id, model.id))) )) {
						return i;
					}
				}
			}
			return -1;
		}
		
		
		/// <summary>
		/// The row at or below the top edge is the start, and up to MAX_SYSTEM_REWARDS_PER_SCREEN
		/// bonuses are checked from there. Example: offset 150 and height 100 round up to start
		/// index 2. The result is relative to that start, or -1 when no id matches.
		/// </summary>
		public virtual  int getBonusIndex(global::heat.bonus.serverintegration.data.BonusData reward){
			float itemsOffset = this._table.ContentOffset.Y;
			int index = ( (int) (System.Math.Ceiling((( itemsOffset / this._itemHeight ))))) ;
			{
				int step = 0;
				int maxRewards = GiftsListView.MAX_SYSTEM_REWARDS_PER_SCREEN;
				while (step < maxRewards) {
					int i = step++;
					int currentIndex = ( index + i );
					global::heat.bonus.serverintegration.data.BonusData rewardModel = ( (global::heat.bonus.serverintegration.data.BonusData) (this._bonuses[currentIndex]) );
					if (( (rewardModel != null) && ((rewardModel.id == reward.id)) )) {
						return i;
					}
				}
			}
			return -1;
		}
		
		
		public virtual  momo.widgets.TableNodeWithItemAccess createTable(){
			// The binding gets the reward cache through a getter closure, not the current value,
			// so it reads whatever setData stored last.
			GiftsItemsBinding binding = new GiftsItemsBinding(this._presenterFactory, this._listCache, new global::haxe.lang.Closure(this, "systemRewardCacheGetter", 1500535759));
			momo.widgets.TableNodeWithItemAccess result = new momo.widgets.TableNodeWithItemAccess(this.Game, binding);
			result.SizeMode = Evtero.Scene.SizeMode.Expanding;
			result.BoundingRect = new Evtero.Rectangle(this._scrollSize);
			Evtero.Rectangle rect = new Evtero.Rectangle(this._scrollSize);
			result.TouchableArea = rect;
			result.DefaultRowResizeMode = Evtero.Utils.ResizeMode.Expanding;
			result.DefaultColumnResizeMode = Evtero.Utils.ResizeMode.Expanding;
			// A presenter is built only to read its ItemSize and then disposed. This has to happen
			// before GiftsScrollBehavior is created, because that takes the measured height.
			GiftFriendPresenter dummyPresenter = this._presenterFactory.createAndInitializeListItem_heat_socialcenter_popup_gifts_presenters_GiftFriendPresenter(typeof(GiftFriendPresenter));
			Evtero.Size size = dummyPresenter.ItemSize;
			this._itemHeight = size.Height;
			dummyPresenter.Dispose();
			this._scrollBehaviour = new GiftsScrollBehavior(result.FramePulse, this._itemHeight);
			// This subscription keeps snapping after ordinary scrolls; the animation methods
			// detach it and Dispose removes it.
			this._scrollBehaviour.ScrollFinished += new System.Action(this.onScrollFinished);
			this._scrollBehaviour.damping = 8;
			result.ScrollBehaviour = ((Evtero.Scene.ScrollBehavior) (this._scrollBehaviour) );
			// Scroll events go to onListScroll, which passes them on to onScrollChanged; Dispose
			// detaches this handler.
			result.Scroll += new System.Action<Evtero.Vector2D>(this.onListScroll);
			this._lastScrollPosition = result.ContentOffset;
			return result;
		}
		
		
		public virtual  void onListScroll(Evtero.Vector2D position){
			global::haxe.lang.Function scrollChanged = this.onScrollChanged;
			Evtero.Size contentSize = this._table.ContentSize;
			// The first and third arguments carry the content height and the Y offset; the other
			// two slots are filled with undefined.
			scrollChanged.__hx_invoke2_o(( contentSize.Height ), global::haxe.lang.Runtime.undefined, position.Y, global::haxe.lang.Runtime.undefined);
		}
		
		
		public virtual  void onScrollFinished(){
			this.fixPosition();
		}
		
		
		/// <summary>
		/// Snaps the offset to the nearest whole row, with an exact half rounding down. Example:
		/// height 100 and Y 250 leave remainder 50, which is not above 50, so the row is ceil(2.5)
		/// - 1 = 2 and the offset becomes 200; Y 270 leaves 70 and goes to 300. Negative offsets
		/// are treated as 0, so their remainder is 0 and they are left alone, as are exact
		/// multiples.
		/// </summary>
		public virtual  void fixPosition(){
			float validPosition = ( ( this._table.ContentOffset.Y < 0) ? 0 : this._table.ContentOffset.Y );
			double reminder = ( validPosition % this._itemHeight );
			if ( ! (momo.cs.CsMath.floatEquals(reminder, 0, default(global::haxe.lang.Null<double>))) ) {
				int index = ( (int) (System.Math.Ceiling(this._table.ContentOffset.Y / this._itemHeight)) - 1 );
				if (reminder > ( this._itemHeight / 2 )) {
					index++;
				}
				double position = ( this._itemHeight * index );
				// The handler is detached while the offset is set, so a ScrollFinished raised by
				// that assignment does not re-enter this method. It is attached again afterwards,
				// even when it was detached before the call.
				this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
				this._table.ContentOffset = new Evtero.Vector2D(0, ( (float) (position) ));
				this._scrollBehaviour.ScrollFinished += new System.Action(this.onScrollFinished);
			}
		}
		
		
		/// <summary>
		/// The cast holds only after setData has installed a GiftsListModel.
		/// </summary>
		public virtual  global::heat.socialcenter.popup.gifts.presenters.GiftsListModel getModel(){
			return ( (global::heat.socialcenter.popup.gifts.presenters.GiftsListModel) (this._table.DataModel) );
		}
		
		
		/// <summary>
		/// After the model changes, the columns are interleaved back into one flat list, left then
		/// right for each row, and handed to setData, which pads it again. Example: left [a, b, c]
		/// and right [d] give a, d, b, c. Right entries beyond the left column's length are
		/// dropped, because the loop ends when the left column is empty.
		/// </summary>
		public virtual  void updateDataAfterGiftManipulation(Array<object> removedItems, global::lorvinor.models.social.gifts.FriendWithGiftModel addedToLeftColumn, global::lorvinor.models.social.gifts.FriendWithGiftModel addedToRightColumn){
			this.getModel().removeItems(removedItems);
			this.getModel().addItemToColumn(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.LEFT, addedToLeftColumn);
			this.getModel().addItemToColumn(global::heat.socialcenter.popup.gifts.models.SocialGiftsColumnType.RIGHT, addedToRightColumn);
			Array<object> newFriendsOrder = new Array<object>();
			Array<object> leftFriends = this.getModel().getLeftColumnItems();
			Array<object> rightFriends = this.getModel().getRightColumnItems();
			while ( leftFriends.length > 0 ) {
				newFriendsOrder.push(((global::lorvinor.models.social.gifts.FriendWithGiftModel) (leftFriends.shift().value) ));
				if (rightFriends.length > 0) {
					newFriendsOrder.push(((global::lorvinor.models.social.gifts.FriendWithGiftModel) (rightFriends.shift().value) ));
				}
			}
			this.setData(newFriendsOrder, this._bonuses, this._systemRewardCache);
		}
		
		
		/// <summary>
		/// Removes the bonus and rebuilds the model from the current friends. Earlier padding is
		/// left out, and setData adds two empty entries again if the cell count is still
		/// above 6.
		/// </summary>
		public virtual  void updateDataAfterSystemRewardManipulation(global::heat.bonus.serverintegration.data.BonusData removedItem){
			this._bonuses.remove(removedItem);
			Array<object> friends = new Array<object>();
			{
				int i = 0;
				while (i < this._friends.length) {
					object friend = this._friends[i++];
					// This is a reference comparison, so only the shared EMPTY_MODEL instance is
					// removed; other models with empty fields stay.
					if ( ! (object.ReferenceEquals(friend, global::lorvinor.models.social.gifts.FriendWithGiftModel.EMPTY_MODEL)) ) {
						friends.push(friend);
					}
				}
			}
			this.setData(friends, this._bonuses, this._systemRewardCache);
		}
		
		
		/// <summary>
		/// Returns whatever setData stored last, and null before the first setData.
		/// </summary>
		public virtual  IWebImageCache systemRewardCacheGetter(){
			return this._systemRewardCache;
		}
		
		
		/// <summary>
		/// Only the list cache created in the constructor is disposed. The reward cache that
		/// setData received is left to whoever supplied it.
		/// </summary>
		protected override void Dispose(bool disposing){
			if (disposing) {
				this._listCache.Dispose();
				this._listCache = null;
				this._table.Scroll -= new System.Action<Evtero.Vector2D>(this.onListScroll);
				this._scrollBehaviour.ScrollFinished -= new System.Action(this.onScrollFinished);
				this.onScrollChanged = null;
			}
			base.Dispose(disposing);
		}
		
		
		/// <summary>
		/// Sets how many bonus entries getBonusIndex checks from its starting row.
		/// </summary>
		static GiftsListView()
		{
			GiftsListView.MAX_SYSTEM_REWARDS_PER_SCREEN = 3;
		}
		
	}
}
