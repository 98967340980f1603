/*
 * Shows a scrolling lobby list of room headers and tables. Behind it sits a non-interactive table
 * with one row per room, and its scroll offset follows the main table. setData builds both models
 * and sets row heights from sizes that initTable measures on sample presenters. It also computes
 * the snap offsets that drive the custom scroll behaviour, the arrow callbacks and the animated
 * arrow scrolls. The position helpers walk a reversed copy of the data, from the last item upward,
 * adding header and table heights into content offsets. showRoomUnlockAnimation chains scrolls,
 * the header and table unlock effects and a closing step into one sequence, run by the frame-pulse
 * activator.
 */
using System;
using haxe.lang;
using momo.system;
using momo.widgets;
using momo.ext.actions;
using momo.ext;
using momo.signals;
using Evtero.Scene.V3.Widgets;
using Evtero.Actions;
using Evtero.MVC;
using Evtero.Events.Filters;
using Evtero;
using lorvinor.models;
using lorvinor.sound;
using lorvinor.presenters.lobby;
using lorvinor.utils;
using Evtero.Scene.V3;

namespace lorvinor.presenters
{
	/// <summary>
	/// The static heights and listOffset are shared by every instance, and each instance's
	/// initTable rewrites them. calcOffset, calculateTablePositions, calculateRoomPosition and the
	/// row-height updates all read those statics.
	/// </summary>
	public class RoomsListView : ContainerNode
	{
		/// <summary>
		/// Only stores the dependencies and creates the signals and the activator. The tables are
		/// built later in OnInitialize, so setData needs initialization to have run first. The
		/// arrow buttons and their show and hide callbacks start null, and every method that
		/// touches them checks for null.
		/// </summary>
		public RoomsListView(global::Evtero.Game game, global::Evtero.Size scrollSize, global::lorvinor.sound.SoundController soundController, global::sydenor.common.ui.controls.IWebImageCache imageCache, global::lorvinor.presenters.PresenterFactory presenterFactory) : base(((global::Evtero.Game) (game) ), 0)
		{
			unchecked
			{
				this.tableSelected = ((global::momo.signals.SignalBase1<object>) (global::momo.signals._Signal1.Signal1_Impl_._new<object>()) );
				this.roomUnclockCompleted = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
				this._btnArrowDownHide = default(global::haxe.lang.Function);
				this._btnArrowDownShow = default(global::haxe.lang.Function);
				this._btnArrowDown = default(global::Evtero.Scene.V3.Widgets.ButtonNode);
				this._btnArrowUpHide = default(global::haxe.lang.Function);
				this._btnArrowUpShow = default(global::haxe.lang.Function);
				this._btnArrowUp = default(global::Evtero.Scene.V3.Widgets.ButtonNode);
				this._scrollSize = scrollSize;
				this._soundController = soundController;
				this._imageCache = imageCache;
				this._presenterFactory = presenterFactory;
				// The activator is tied to the game's frame pulse and holds no action until
				// showRoomUnlockAnimation assigns a sequence.
				this._activator = new global::Evtero.Actions.ActionActivator(((global::Evtero.Game) (game) ).FramePulse, ((global::Evtero.Actions.AbstractAction) (default(global::Evtero.Actions.AbstractAction)) ));
			}
		}
		
		
		protected override void OnInitialize()
		{
			unchecked
			{
				base.OnInitialize();
				// initTable must come before initMouseEventListeners, which attaches its filter to
				// _table.
				this.initTable();
				this.initBackgroundTable();
				this.initMouseEventListeners();
				// The background table is added before the list, so it comes first in the child
				// order.
				base.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._backgroundTable) ));
				base.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._table) ));
			}
		}
		
		
		/// <summary>
		/// Builds the list table with RoomItemsBinding, sized and touchable over the full scroll
		/// area. It then measures sample presenters to fill the static heights that every later
		/// position calculation depends on.
		/// </summary>
		public virtual void initTable()
		{
			unchecked
			{
				global::lorvinor.presenters.RoomItemsBinding itemsBinding = new global::lorvinor.presenters.RoomItemsBinding(this._imageCache, this._presenterFactory);
				this._table = new global::momo.widgets.TableNodeWithItemAccess(((global::Evtero.Game) (this.Game) ), ((global::lorvinor.presenters.RoomItemsBinding) (itemsBinding) ));
				this._table.SizeMode = ((global::Evtero.Scene.SizeMode) (global::Evtero.Scene.SizeMode.Fixed) );
				this._table.TouchableArea = new global::Evtero.Rectangle(((global::Evtero.Size) (this._scrollSize) ));
				this._table.BoundingRect = new global::Evtero.Rectangle(((global::Evtero.Size) (this._scrollSize) ));
				// These three presenters are used here only to read their ItemSize and list
				// offset. They are not added as children, and Dispose releases them.
				this._tempTablePresenter = ((global::lorvinor.presenters.lobby.RegularTablePresenter) (this._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_RegularTablePresenter(typeof(global::lorvinor.presenters.lobby.RegularTablePresenter))) );
				this._specialTablePresenter = ((global::lorvinor.presenters.lobby.SpecialTablePresenter) (this._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_SpecialTablePresenter(typeof(global::lorvinor.presenters.lobby.SpecialTablePresenter))) );
				this._tempHeaderPresenter = ((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (this._presenterFactory.createAndInitializeListItem_pf_presenters_lobby_RoomHeaderPresenter(typeof(global::lorvinor.presenters.lobby.RoomHeaderPresenter))) );
				// Rows default to the regular table's size, so any row that updateRowHeight leaves
				// alone gets the regular table height.
				this._table.DefaultColumnWidth = ((global::Evtero.Size) (((global::lorvinor.presenters.lobby.RegularTablePresenter) (this._tempTablePresenter) ).ItemSize) ).Width;
				this._table.DefaultRowHeight = ((global::Evtero.Size) (((global::lorvinor.presenters.lobby.RegularTablePresenter) (this._tempTablePresenter) ).ItemSize) ).Height;
				global::Evtero.Size id = ((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (this._tempHeaderPresenter) ).ItemSize;
				// The header, regular and special heights go into statics, which makes the last
				// initTable to run set them for all instances.
				global::lorvinor.presenters.RoomsListView.headerHeight = ((global::Evtero.Size) (id) ).Height;
				global::Evtero.Size ItemSize = ((global::lorvinor.presenters.lobby.RegularTablePresenter) (this._tempTablePresenter) ).ItemSize;
				global::lorvinor.presenters.RoomsListView.tableHeight = ((global::Evtero.Size) (ItemSize) ).Height;
				global::Evtero.Size itemSize = ((global::lorvinor.presenters.lobby.SpecialTablePresenter) (this._specialTablePresenter) ).ItemSize;
				global::lorvinor.presenters.RoomsListView.specialTableHeight = ((global::Evtero.Size) (itemSize) ).Height;
				// listOffset comes from the header presenter and shifts the starting point of
				// every offset calculation.
				global::lorvinor.presenters.RoomsListView.listOffset = ((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (this._tempHeaderPresenter) ).getListOffset();
				((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).IndexTouchUp += new global::System.Action<global::Evtero.MVC.Index>(this.onItemClicked);
				((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll += new global::System.Action<global::Evtero.Vector2D>(this.onTableScroll);
			}
		}
		
		
		/// <summary>
		/// The filter reports mouse-over changes on the table to changeArrowButtonsVisibility,
		/// bound through a runtime closure by method name.
		/// </summary>
		public virtual void initMouseEventListeners()
		{
			unchecked
			{
				this._mouseOverEventFilter = new global::momo.system.MouseOverEventFilter();
				this._mouseOverEventFilter.onMouseOver.add(( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("changeArrowButtonsVisibility"), 869420282)) ));
				this._table.EventFilters.Add(((global::Evtero.Events.Filters.AbstractEventFilter) (this._mouseOverEventFilter) ));
			}
		}
		
		
		/// <summary>
		/// Shows or hides the arrow buttons when the pointer enters or leaves the table, using the
		/// snap offsets from setData. It sets the Visible flags and also runs any show or hide
		/// callbacks.
		/// </summary>
		public virtual void changeArrowButtonsVisibility(bool visible)
		{
			unchecked
			{
				// While the pointer is away, or before setData has built _roomOffsets, every
				// existing arrow is hidden without running its hide callback.
				if (visible && !( this._roomOffsets == default(global::Array<double>) ))
				{
					bool btnVisibility = false;
					if (!( this._btnArrowUp == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						global::Array<double> _g = this._roomOffsets;
						int _g1 = ( this._roomOffsets.length - 1 );
						// The up arrow shows while the offset is beyond the negated last (topmost)
						// stop. For example, a last entry of -20 means the arrow is visible for Y
						// > 20.
						btnVisibility = ( this._table.ContentOffset.Y > -_g[_g1] );
					}
					else
					{
						btnVisibility = false;
					}
					if (btnVisibility)
					{
						this._btnArrowUp.Visible = true;
						if (!( this._btnArrowUpShow == default(global::haxe.lang.Function) ))
						{
							this._btnArrowUpShow.__hx_invoke0_o();
						}
					}
					else if (!( this._btnArrowUp == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						this._btnArrowUp.Visible = false;
						if (!( this._btnArrowUpHide == default(global::haxe.lang.Function) ))
						{
							this._btnArrowUpHide.__hx_invoke0_o();
						}
					}
					// The down arrow shows at or past the second stop. With offsets [-620, -520,
					// ...] that means Y <= 520, so at the first stop (Y = 620) it is hidden.
					if (!( this._btnArrowDown == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ) && ( this._table.ContentOffset.Y <= -this._roomOffsets[1] ))
					{
						this._btnArrowDown.Visible = true;
						if (!( this._btnArrowDownShow == default(global::haxe.lang.Function) ))
						{
							this._btnArrowDownShow.__hx_invoke0_o();
						}
					}
					else if (!( this._btnArrowDown == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						this._btnArrowDown.Visible = false;
						if (!( this._btnArrowDownHide == default(global::haxe.lang.Function) ))
						{
							this._btnArrowDownHide.__hx_invoke0_o();
						}
					}
				}
				else
				{
					if (!( this._btnArrowUp == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						this._btnArrowUp.Visible = false;
					}
					if (!( this._btnArrowDown == default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						this._btnArrowDown.Visible = false;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Runs on every scroll. It applies the same thresholds as changeArrowButtonsVisibility but
		/// only runs the show or hide callbacks and never changes Visible.
		/// </summary>
		public virtual void showArrowButtons()
		{
			unchecked
			{
				if (!( this._roomOffsets == default(global::Array<double>) ))
				{
					bool btnVisibility = false;
					// Here the up check depends on the show callback existing rather than on the
					// button.
					if (!( this._btnArrowUpShow == default(global::haxe.lang.Function) ))
					{
						global::Array<double> _g = this._roomOffsets;
						int _g1 = ( this._roomOffsets.length - 1 );
						btnVisibility = ( this._table.ContentOffset.Y > -_g[_g1] );
					}
					else
					{
						btnVisibility = false;
					}
					if (btnVisibility)
					{
						this._btnArrowUpShow.__hx_invoke0_o();
					}
					else if (!( this._btnArrowUpHide == default(global::haxe.lang.Function) ))
					{
						this._btnArrowUpHide.__hx_invoke0_o();
					}
					// Show runs only when both down callbacks exist; otherwise hide runs if it is
					// set.
					if (!( this._btnArrowDownShow == default(global::haxe.lang.Function) ) && !( this._btnArrowDownHide == default(global::haxe.lang.Function) ) && ( this._table.ContentOffset.Y <= -this._roomOffsets[1] ))
					{
						this._btnArrowDownShow.__hx_invoke0_o();
					}
					else if (!( this._btnArrowDownHide == default(global::haxe.lang.Function) ))
					{
						this._btnArrowDownHide.__hx_invoke0_o();
					}
				}
			}
		}
		
		
		/// <summary>
		/// Steps to the next snap stop. The current offset must equal a stop exactly, found by
		/// indexOf on -Y, and going up means a higher index. With stops [-620, -520, -420] and Y =
		/// 520, index 1 leads to scrollTo(420). Off-stop offsets and the last stop do nothing.
		/// </summary>
		public virtual void onUpArrowClicked()
		{
			unchecked
			{
				global::Array<double> arrayOffset = this._roomOffsets;
				int offsetIndex = arrayOffset.indexOf(-this._table.ContentOffset.Y, default(global::haxe.lang.Null<int>));
				if (( ( offsetIndex >= 0 ) && ( offsetIndex < ( arrayOffset.length - 1 ) ) ))
				{
					this.scrollTo(-arrayOffset[(offsetIndex + 1)]);
				}
			}
		}
		
		
		/// <summary>
		/// The reverse of onUpArrowClicked, moving toward index 0. At index 0, or when the offset
		/// matches no stop, nothing happens.
		/// </summary>
		public virtual void onDownArrowClicked()
		{
			unchecked
			{
				global::Array<double> arrayOffset = this._roomOffsets;
				int offsetIndex = arrayOffset.indexOf(-this._table.ContentOffset.Y, default(global::haxe.lang.Null<int>));
				if (( offsetIndex > 0 ))
				{
					this.scrollTo(-arrayOffset[(offsetIndex - 1)]);
				}
			}
		}
		
		
		/// <summary>
		/// Animates ContentOffset.Y to yOffset while keeping X. Progress runs from 0 to 1, and
		/// scrollAnimProgressChanged eases between the two captured offsets.
		/// </summary>
		public virtual void scrollTo(double yOffset)
		{
			unchecked
			{
				this._startOffset = this._table.ContentOffset;
				this._targetOffset = new global::Evtero.Vector2D(((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.X, ((float) (yOffset) ));
				// The previous animator is disposed first, so quick repeated clicks never leave
				// two animators writing ContentOffset.
				if (!( this._scrollAnimator == default(global::momo.ext.ReversibleProgressAnimator) ))
				{
					this._scrollAnimator.Dispose();
				}
				// The progress value starts at 0.0. Progress goes to scrollAnimProgressChanged,
				// and the start and finish events go to the hooks below.
				this._scrollAnimator = new global::momo.ext.ReversibleProgressAnimator(((global::Evtero.Scene.V3.ControlNode) (this._table) ).FramePulse, 0.0, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scrollAnimProgressChanged"), 2060900777)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onScrollAnimStarted"), 970497028)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onScrollAnimFinished"), 907381583)) ));
				this._scrollAnimator.animate(1.0, 400.0);
			}
		}
		
		
		/// <summary>
		/// Cancels whatever motion the scroll behaviour is applying and blocks events on the table,
		/// so touches cannot fight the animation; onScrollAnimFinished lifts the block.
		/// </summary>
		public virtual void onScrollAnimStarted()
		{
			unchecked
			{
				global::Evtero.Scene.ScrollBehavior _g = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour;
				_g.Cancel();
				this._table.BlockEvents = true;
			}
		}
		
		
		public virtual void scrollAnimProgressChanged(double progress)
		{
			unchecked
			{
				// X stays fixed because scrollTo builds the target from the current X.
				this._table.ContentOffset = ((global::Evtero.Vector2D) (global::lorvinor.utils.PFMathHelper.sinusoidalInterpolation(( ( global::Evtero.Vector2D ) (this._startOffset) ), ( ( global::Evtero.Vector2D ) (this._targetOffset) ), ( ( double ) (progress) )) ) );
			}
		}
		
		
		public virtual void onScrollAnimFinished()
		{
			unchecked
			{
				this._table.BlockEvents = false;
			}
		}
		
		
		/// <summary>
		/// Releases what this view created or subscribed to: the measuring presenters, the table
		/// handlers, the mouse filter, both children, any arrow click handlers and the scroll
		/// behaviour from setData.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			unchecked
			{
				if (disposing)
				{
					this._tempTablePresenter.Dispose();
					this._specialTablePresenter.Dispose();
					this._tempHeaderPresenter.Dispose();
					((global::Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).IndexTouchUp -= new global::System.Action<global::Evtero.MVC.Index>(this.onItemClicked);
					((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll -= new global::System.Action<global::Evtero.Vector2D>(this.onTableScroll);
					// Removal passes a new closure with the same target and method name as the one
					// added in initMouseEventListeners.
					this._mouseOverEventFilter.onMouseOver.remove(( (global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("changeArrowButtonsVisibility"), 869420282)) ));
					this._table.EventFilters.Remove(((global::Evtero.Events.Filters.AbstractEventFilter) (this._mouseOverEventFilter) ));
					base.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._table) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) ));
					base.RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._backgroundTable) ), ((global::Evtero.Components.ComponentRemoveMode) (global::Evtero.Components.ComponentRemoveMode.Remove) ));
					if (!( ((object) (this._btnArrowUp) ) == null ))
					{
						global::Evtero.Scene.V3.Widgets.AbstractButtonNode upButton = this._btnArrowUp;
						upButton.Clicked -= new global::System.Action(this.onUpArrowClicked);
					}
					if (!( ((object) (this._btnArrowDown) ) == null ))
					{
						global::Evtero.Scene.V3.Widgets.AbstractButtonNode downButton = this._btnArrowDown;
						downButton.Clicked -= new global::System.Action(this.onDownArrowClicked);
					}
					// _scrollBehaviour exists only after setData has run, hence the check.
					if (!( ((object) (this._scrollBehaviour) ) == null ))
					{
						this._scrollBehaviour.dispose();
					}
				}
				base.Dispose(disposing);
			}
		}
		
		
		/// <summary>
		/// The background rows are room headers drawn through RoomHeaderBinding. The table is
		/// disabled and moves only when onTableScroll or setData copies the list's offset into it.
		/// </summary>
		public virtual void initBackgroundTable()
		{
			unchecked
			{
				this._backgroundTable = new global::momo.widgets.TableNodeWithItemAccess(((global::Evtero.Game) (this.Game) ), ((global::lorvinor.presenters.RoomHeaderBinding) (new global::lorvinor.presenters.RoomHeaderBinding(this._presenterFactory)) ));
				this._backgroundTable.SizeMode = ((global::Evtero.Scene.SizeMode) (global::Evtero.Scene.SizeMode.Fixed) );
				this._backgroundTable.Disabled = true;
				this._backgroundTable.BoundingRect = new global::Evtero.Rectangle(((global::Evtero.Size) (this._scrollSize) ));
			}
		}
		
		
		/// <summary>
		/// The order of steps matters here. Row heights must be set before calcOffset and
		/// calculateTablePositions read ContentSize.Height, and the snap offsets must exist before
		/// the scroll behaviour is built from them. When targetTableId is set, the start offset
		/// brings that table into view; otherwise the list starts at the default offset.
		/// </summary>
		public virtual void setData(global::Array<object> roomsData, global::haxe.lang.Null<double> targetTableId)
		{
			unchecked
			{
				this._roomsData = roomsData;
				this._table.DataModel = ((global::Evtero.MVC.IDataModel) (new global::lorvinor.presenters.RoomsListModel(this._roomsData)) );
				this.updateRowHeight();
				double offset = this.calcOffset(roomsData, ((global::haxe.lang.Null<double>) (targetTableId) ));
				this._table.ContentOffset = new global::Evtero.Vector2D(((float) (0) ), ((float) (offset) ));
				this._roomOffsets = this.calculateTablePositions(roomsData);
				// Each call builds a new scroll behaviour over the new offsets and installs it on
				// the table.
				this._scrollBehaviour = new global::lorvinor.presenters.RoomListScrollBehaviour(((global::Evtero.Scene.V3.ControlNode) (this._table) ).FramePulse, ((global::Array<double>) (this._roomOffsets) ));
				this._table.ScrollBehaviour = ((global::Evtero.Scene.ScrollBehavior) (this._scrollBehaviour) );
				// The background gets only the header items, one row per room, and the same
				// starting offset, so the two layers line up.
				this._backgroundTable.DataModel = ((global::Evtero.MVC.IDataModel) (new global::lorvinor.presenters.RoomsListModel(this.createBackgroundItems(roomsData))) );
				this.updateBackgroundRowHeight();
				this._backgroundTable.ContentOffset = new global::Evtero.Vector2D(((float) (0) ), ((float) (offset) ));
			}
		}
		
		
		/// <summary>
		/// Finds the header to unlock and the table just before it in the list. It then builds and
		/// starts a sequence of steps; if no header is found, it only emits roomUnclockCompleted.
		/// </summary>
		public virtual void showRoomUnlockAnimation(double roomId, int userLevel)
		{
			unchecked
			{
				global::lorvinor.presenters.RoomsListView _gthis = this;
				// -1 picks the end of the data. In the reversed copy the final item is cast to the
				// header and the one before it to the table, so the data must end with a table
				// followed by a header.
				if (roomId == -1.0)
				{
					global::Array<object> rooms = this._roomsData.copy();
					rooms.reverse();
					this._unlockedRoom = ((global::lorvinor.models.RoomHeaderModel) (rooms[0]) );
					this._unlockedTable = ((global::lorvinor.models.RoomTableModel) (rooms[1]) );
					roomId = unchecked((double) (this._unlockedRoom.id) );
				}
				else
				{
					{
						// Forward scan. Each table seen is remembered, so when the matching header
						// is reached, _unlockedTable holds the closest table before it.
						int _g1 = 0;
						global::Array<object> _g = this._roomsData;
						while (( _g1 < _g.length ))
						{
							global::lorvinor.models.IRoomsListItem room = ((global::lorvinor.models.IRoomsListItem) (_g[_g1]) );
							 ++_g1;
							if (room is global::lorvinor.models.RoomHeaderModel)
							{
								global::lorvinor.models.RoomHeaderModel roomHeader = ((global::lorvinor.models.RoomHeaderModel) (room) );
								if (roomHeader.id != roomId)
								{
									continue;
								}
								this._unlockedRoom = ((global::lorvinor.models.RoomHeaderModel) (roomHeader) );
								break;
							}
							else
							{
								if (room is global::lorvinor.models.RoomTableModel)
								{
									this._unlockedTable = ((global::lorvinor.models.RoomTableModel) (room) );
								}
							}
						}
					}
				}
				// With no header selected, the sequence is skipped and completion is signalled
				// straight away.
				if (!( this._unlockedRoom == default(global::lorvinor.models.RoomHeaderModel) ))
				{
					global::Array<object> actions = new global::Array<object>();
					// start = true gives the offset of the table reached just before the header in
					// the reversed walk; it is the first scroll target.
					double startTargetPosition = this.calculateRoomPosition(this._roomsData, ((double) (roomId) ), ((bool) (true) ));
					// The pre-scroll and the header unlock effect run only when the room's
					// leagueNameToUnlock is not null.
					if (!( global::System.String.Equals(((global::lorvinor.models.RoomHeaderModel) (this._unlockedRoom) ).leagueNameToUnlock, ((string) (default(string)) )) ))
					{
						// Scrolls only when the table is not already at that offset. The animator
						// feeds raw offsets to onOffsetChange and fires endScrollSignal when it
						// finishes.
						if (!( startTargetPosition == ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y ))
						{
							global::momo.signals.SignalBase0 endScrollSignal = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
							global::momo.ext.ReversibleProgressAnimator startScrollAnimator = new global::momo.ext.ReversibleProgressAnimator(this.Game.FramePulse, ((double) (((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onOffsetChange"), 961834274)) ), default(global::haxe.lang.Function), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_330__Fun(endScrollSignal)) ));
							actions.push(((object) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_334__Fun(startTargetPosition, startScrollAnimator), default(global::haxe.lang.Null<bool>))) ));
							object bindingCookie = default(object);
							// The wait step receives an object that exposes endScrollSignal's
							// addOnce, which ties its end to the signal the animator's finish
							// callback emits.
							global::haxe.lang.Function f = new global::haxe.lang.Closure(((object) (endScrollSignal) ), global::haxe.lang.Runtime.toString("addOnce"), 99598402);
							bindingCookie = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((object) (f) )}, new int[]{}, new double[]{});
							actions.push(((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.WaitAction(((object) (bindingCookie) ))) ));
						}
						// A lazy step, so the header presenter is looked up only when this step
						// runs, after the scroll has moved the table.
						actions.push(((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.LazyAction(new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_340__Fun(_gthis))) ));
					}
					// These always run: the final scroll to the room, the table unlock effect, a
					// pause of 1000 and the closing step, which gets userLevel.
					actions.push(((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.LazyAction(new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_356__Fun(_gthis))) ));
					actions.push(((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.LazyAction(new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_373__Fun(_gthis))) ));
					actions.push(((global::Evtero.Actions.AbstractAction) (new global::Evtero.Actions.Interval.EmptyIntervalAction(1000)) ));
					actions.push(((object) (global::momo.ext.actions._FuncAction.FuncAction_Impl_._new(new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_386__Fun(userLevel, _gthis), default(global::haxe.lang.Null<bool>))) ));
					// The steps run in list order as one sequence on the shared activator.
					this._activator.Action = ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.SingleFrameSequence(((global::Array<object>) (actions) ))) );
					this._activator.Start();
				}
				else
				{
					this.roomUnclockCompleted.emit();
				}
			}
		}
		
		
		/// <summary>
		/// Offset callback for the unlock scrolls. It always sets X to 0, unlike scrollTo, which
		/// keeps the current X.
		/// </summary>
		public virtual void onOffsetChange(double offset)
		{
			unchecked
			{
				this._table.ContentOffset = new global::Evtero.Vector2D(((float) (0) ), ((float) (offset) ));
			}
		}
		
		
		/// <summary>
		/// Returns the content offset Y that shows the table whose id equals targetTableId, walking
		/// from the end of the list upward. It falls back to the default offset when there is no
		/// target or no match.
		/// </summary>
		public virtual double calcOffset(global::Array roomsData, global::haxe.lang.Null<double> targetTableId)
		{
			unchecked
			{
				int _g = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height;
				global::Evtero.Size _g1 = ((global::Evtero.Size) (this._scrollSize) );
				// The default offset is content height minus viewport height plus listOffset: for
				// example 1000 - 400 + 20 = 620.
				int offset = ( ( _g - _g1.Height ) + global::lorvinor.presenters.RoomsListView.listOffset );
				if (!( targetTableId.hasValue ))
				{
					return offset;
				}
				double pos = offset;
				bool first = true;
				// concat with an empty array makes a copy, so the reverse below leaves roomsData
				// in its original order.
				global::Array items = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (roomsData) ), global::haxe.lang.Runtime.toString("concat"), 1204816148, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::Array<object>()) )})) ))) );
				items.reverse();
				int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (items) ), "length", 520590566, true)) );
				int _g2 = 0;
				int _g3 = _g11;
				while (( _g2 < _g3 ))
				{
					int i = _g2++;
					object item = ((object) (items[i]) );
					// A header met before any table adds nothing; later headers take off their
					// height.
					if (( ( item is global::lorvinor.models.RoomHeaderModel ) && !( first ) ))
					{
						pos -= global::lorvinor.presenters.RoomsListView.headerHeight;
					}
					else if (item is global::lorvinor.models.RoomTableModel)
					{
						global::lorvinor.models.RoomTableModel table = ( item as global::lorvinor.models.RoomTableModel );
						// Runtime equality compares the table id with the boxed target value.
						if (global::haxe.lang.Runtime.eq(((object) (table.id) ), ((object) (targetTableId.toDynamic()) )))
						{
							return pos;
						}
						// Table heights are only taken off while pos is positive. Example: start
						// 620, tables 100, header 50, reversed [A, B, header, C] gives A 620, B
						// 520, C 370.
						if (pos > 0)
						{
							pos -= this.getTableHeight(items, i);
							first = false;
						}
					}
				}
				return offset;
			}
		}
		
		
		/// <summary>
		/// Builds the snap stops. For each table, from the end of the list upward, it records the
		/// negated content offset that shows it, starting from minus calcOffset's default. A table
		/// sits at its stop when ContentOffset.Y equals -entry.
		/// </summary>
		public virtual global::Array<double> calculateTablePositions(global::Array roomsData)
		{
			unchecked
			{
				global::Array<double> offsets = new global::Array<double>();
				int _g = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height;
				global::Evtero.Size _g1 = ((global::Evtero.Size) (this._scrollSize) );
				// This is the negation of calcOffset's default: 400 - 1000 - 20 = -620.
				double pos = ( ( ( _g1.Height - _g ) - global::lorvinor.presenters.RoomsListView.listOffset ) );
				bool first = true;
				global::Array items = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (roomsData) ), global::haxe.lang.Runtime.toString("concat"), 1204816148, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::Array<object>()) )})) ))) );
				items.reverse();
				int _g11 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (items) ), "length", 520590566, true)) );
				int _g2 = 0;
				int _g3 = _g11;
				while (( _g2 < _g3 ))
				{
					int i = _g2++;
					object item = ((object) (items[i]) );
					// The walk ends once pos reaches the current item's height (the special height
					// for special tables, the regular height for anything else), so no stops are
					// added beyond that.
					if (( pos >= ( ( ( item is global::lorvinor.models.SpecialTableModel ) ? ( ( double ) (global::lorvinor.presenters.RoomsListView.specialTableHeight) ) : ( ( double ) (global::lorvinor.presenters.RoomsListView.tableHeight) ) ) ) ))
					{
						break;
					}
					else if (( ( item is global::lorvinor.models.RoomHeaderModel ) && !( first ) ))
					{
						pos += global::lorvinor.presenters.RoomsListView.headerHeight;
					}
					else if (item is global::lorvinor.models.RoomTableModel)
					{
						// Example: starting at -620 with tables of 100, it pushes -620 and -520. A
						// header of 50 then moves pos to -370, and the next table pushes -370.
						offsets.push(((double) (pos) ));
						pos += this.getTableHeight(items, i);
						first = false;
					}
				}
				return offsets;
			}
		}
		
		
		/// <summary>
		/// Returns the special height when item i is a SpecialTableModel and the regular height
		/// otherwise.
		/// </summary>
		public virtual double getTableHeight(global::Array lobbyItems, int i)
		{
			unchecked
			{
				if (this.isCurrentSpecialTable(((global::Array) (lobbyItems) ), ((int) (i) )))
				{
					return global::lorvinor.presenters.RoomsListView.specialTableHeight;
				}
				return global::lorvinor.presenters.RoomsListView.tableHeight;
			}
		}
		
		
		public virtual bool isCurrentSpecialTable(global::Array lobbyItems, int i)
		{
			unchecked
			{
				// An index past the end counts as not special, so getTableHeight falls back to the
				// regular height.
				return ( ( ((int) (global::haxe.lang.Runtime.getField_f(((object) (lobbyItems) ), "length", 520590566, true)) ) > i ) && lobbyItems[i] is global::lorvinor.models.SpecialTableModel );
			}
		}
		
		
		/// <summary>
		/// Returns the content offset Y for the header whose id equals roomId, walking the reversed
		/// data. When start is true and a table came first, it returns the offset of the last table
		/// passed before that header instead.
		/// </summary>
		public virtual double calculateRoomPosition(global::Array roomsData, double roomId, bool start)
		{
			unchecked
			{
				int _g = ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height;
				global::Evtero.Size _g1 = ((global::Evtero.Size) (this._scrollSize) );
				double pos = ( ( ( _g1.Height - _g ) - global::lorvinor.presenters.RoomsListView.listOffset ) );
				bool first = true;
				global::Array items = ((global::Array) (global::haxe.lang.Runtime.callField(((object) (roomsData) ), global::haxe.lang.Runtime.toString("concat"), 1204816148, ((global::Array) (new global::Array<object>(new object[]{((object) (new global::Array<object>()) )})) ))) );
				items.reverse();
				double currentTabelPos = 0.0;
				{
					int _g2 = 0;
					int _g3 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (items) ), "length", 520590566, true)) );
					while (( _g2 < _g3 ))
					{
						object item = ((object) (items[_g2]) );
						 ++_g2;
						if (item is global::lorvinor.models.RoomHeaderModel)
						{
							if (!( first ))
							{
								pos += global::lorvinor.presenters.RoomsListView.headerHeight;
							}
							if (((global::lorvinor.models.RoomHeaderModel) (item) ).id == roomId)
							{
								// The result is negated so it can be used as ContentOffset.Y
								// directly. Example: from -620, table at -620 then pos -520,
								// header adds 50 giving -470, so start returns 620 and otherwise
								// 470.
								return -( ( start && !( first ) ) ? currentTabelPos : pos );
							}
						}
						else
						{
							if (item is global::lorvinor.models.RoomTableModel)
							{
								currentTabelPos = pos;
								// Every table, special or not, moves pos forward by tableHeight
								// here.
								pos += global::lorvinor.presenters.RoomsListView.tableHeight;
								first = false;
							}
						}
					}
				}
				// 0.0 when no header has the id.
				return 0.0;
			}
		}
		
		
		public virtual void onTableScroll(global::Evtero.Vector2D position)
		{
			unchecked
			{
				// The background follows each scroll, then the arrow callbacks are refreshed for
				// the new offset.
				this._backgroundTable.ContentOffset = new global::Evtero.Vector2D(((float) (position.X) ), ((float) (position.Y) ));
				this.showArrowButtons();
			}
		}
		
		
		/// <summary>
		/// Keeps only the headers, in their original order, so background row i belongs to the i-th
		/// room.
		/// </summary>
		public virtual global::Array<object> createBackgroundItems(global::Array roomsData)
		{
			unchecked
			{
				global::Array<object> backgroundItems = new global::Array<object>();
				int _g = 0;
				int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (roomsData) ), "length", 520590566, true)) );
				while (( _g < _g1 ))
				{
					int i = _g++;
					object item = ((object) (roomsData[i]) );
					if (item is global::lorvinor.models.RoomHeaderModel)
					{
						backgroundItems.push(((object) (item) ));
					}
				}
				return backgroundItems;
			}
		}
		
		
		/// <summary>
		/// Sets each list row's height from its model type. Rows of any other type keep
		/// DefaultRowHeight, which initTable set to the regular table height.
		/// </summary>
		public virtual void updateRowHeight()
		{
			unchecked
			{
				int rowCount = this._table.DataModel.RowsCount;
				int j = 0;
				int k = rowCount;
				while (( j < k ))
				{
					int i = j++;
					object _g = ((object) (this._table.DataModel.Data(new global::Evtero.MVC.Index(((int) (i) ), ((int) (0) )))) );
					if (_g is global::lorvinor.models.RegularTableModel)
					{
						this._table.SetRowHeight(((int) (i) ), global::lorvinor.presenters.RoomsListView.tableHeight);
					}
					if (_g is global::lorvinor.models.SpecialTableModel)
					{
						this._table.SetRowHeight(((int) (i) ), global::lorvinor.presenters.RoomsListView.specialTableHeight);
					}
					else if (_g is global::lorvinor.models.RoomHeaderModel)
					{
						this._table.SetRowHeight(((int) (i) ), global::lorvinor.presenters.RoomsListView.headerHeight);
					}
				}
			}
		}
		
		
		public virtual void updateBackgroundRowHeight()
		{
			unchecked
			{
				int rowCount = this._backgroundTable.DataModel.RowsCount;
				int j = 0;
				int k = rowCount;
				while (( j < k ))
				{
					int i = j++;
					// The cast relies on createBackgroundItems having put only headers in this
					// model.
					global::lorvinor.models.RoomHeaderModel item = ((global::lorvinor.models.RoomHeaderModel) (this._backgroundTable.DataModel.Data(new global::Evtero.MVC.Index(((int) (i) ), ((int) (0) )))) );
					// Each background row spans a header plus all of its room's tables. For
					// example, header 50 plus 3 tables of 100 plus 1 special of 150 gives 500.
					int height = global::Math.round(( ( global::lorvinor.presenters.RoomsListView.headerHeight + ( item.get_tablesCount() * global::lorvinor.presenters.RoomsListView.tableHeight ) ) + ( item.get_specialTablesCount() * global::lorvinor.presenters.RoomsListView.specialTableHeight ) ));
					this._backgroundTable.SetRowHeight(((int) (i) ), height);
				}
			}
		}
		
		
		/// <summary>
		/// Plays the lobby click sound if one is available, then reports unlocked tables to
		/// listeners.
		/// </summary>
		public virtual void onItemClicked(global::Evtero.MVC.Index lineIndex)
		{
			unchecked
			{
				global::lorvinor.sound.GenericSoundsPresenter genericSoundPresenter = ((global::lorvinor.sound.GenericSoundsPresenter) (this._soundController.getGenericSound(((string) ("LOBBY") ))) );
				if (!( genericSoundPresenter == default(global::lorvinor.sound.GenericSoundsPresenter) ))
				{
					((global::heat.views.common.commonSounds.SoundsGenericView) (genericSoundPresenter.view) ).genericButtonClickSound.Play();
				}
				object item = ((object) (this._table.DataModel.Data(lineIndex)) );
				global::lorvinor.models.RoomTableModel tableItem = ( item as global::lorvinor.models.RoomTableModel );
				// Headers, other rows and locked tables are ignored here, but the click sound has
				// already played for them.
				if (( ( tableItem == default(global::lorvinor.models.RoomTableModel) ) || tableItem.get_isLocked() ))
				{
					return;
				}
				this.tableSelected.emit(((object) (tableItem) ));
			}
		}
		
		
		/// <summary>
		/// showRoomUnlockAnimation emits this directly when no header is selected.
		/// </summary>
		public global::momo.signals.SignalBase0 roomUnclockCompleted;
		
		/// <summary>
		/// Carries the clicked, unlocked RoomTableModel.
		/// </summary>
		public global::momo.signals.SignalBase1<object> tableSelected;
		
		public global::lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public global::Evtero.Size _scrollSize;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::sydenor.common.ui.controls.IWebImageCache _imageCache;
		
		public global::momo.widgets.TableNodeWithItemAccess _table;
		
		public global::momo.widgets.TableNodeWithItemAccess _backgroundTable;
		
		/// <summary>
		/// The list data from setData, in its original order. The unlock search and the step
		/// classes read it.
		/// </summary>
		public global::Array<object> _roomsData;
		
		/// <summary>
		/// Set by showRoomUnlockAnimation and read later by the lazy steps of its sequence.
		/// </summary>
		public global::lorvinor.models.RoomHeaderModel _unlockedRoom;
		
		/// <summary>
		/// The table just before _unlockedRoom in the data, matched in the table-unlock step.
		/// </summary>
		public global::lorvinor.models.RoomTableModel _unlockedTable;
		
		public global::Evtero.Actions.ActionActivator _activator;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowUp;
		
		/// <summary>
		/// The show and hide callbacks are optional. Every call site checks them for null before
		/// invoking.
		/// </summary>
		public global::haxe.lang.Function _btnArrowUpShow;
		
		public global::haxe.lang.Function _btnArrowUpHide;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowDown;
		
		public global::haxe.lang.Function _btnArrowDownShow;
		
		public global::haxe.lang.Function _btnArrowDownHide;
		
		public global::momo.system.MouseOverEventFilter _mouseOverEventFilter;
		
		/// <summary>
		/// The current arrow scroll animator; each scrollTo disposes and replaces it.
		/// </summary>
		public global::momo.ext.ReversibleProgressAnimator _scrollAnimator;
		
		/// <summary>
		/// The start and target of the arrow scroll, captured in scrollTo and used for easing.
		/// </summary>
		public global::Evtero.Vector2D _startOffset;
		
		public global::Evtero.Vector2D _targetOffset;
		
		/// <summary>
		/// Snap stops from calculateTablePositions. The first entry matches the default start
		/// offset, and later entries rise toward the top.
		/// </summary>
		public global::Array<double> _roomOffsets;
		
		/// <summary>
		/// Sample presenters measured in initTable and released in Dispose.
		/// </summary>
		public global::lorvinor.presenters.lobby.RegularTablePresenter _tempTablePresenter;
		
		public global::lorvinor.presenters.lobby.SpecialTablePresenter _specialTablePresenter;
		
		public global::lorvinor.presenters.lobby.RoomHeaderPresenter _tempHeaderPresenter;
		
		/// <summary>
		/// Row heights measured in initTable and shared by all instances.
		/// </summary>
		public static int tableHeight;
		
		public static int specialTableHeight;
		
		public static int headerHeight;
		
		/// <summary>
		/// Added to every starting offset so the list keeps a margin from the header presenter.
		/// </summary>
		public static int listOffset;
		
		/// <summary>
		/// Created in setData over _roomOffsets and used as the table's scroll behaviour.
		/// </summary>
		public global::lorvinor.presenters.RoomListScrollBehaviour _scrollBehaviour;
	}
}

namespace lorvinor.presenters
{
	
	/// <summary>
	/// Finish callback for the pre-unlock scroll. It emits its one-shot signal, releasing the wait
	/// step, and then disposes it.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_330__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_330__Fun(global::momo.signals.SignalBase0 endScrollSignal) : base(0, 0)
		{
			unchecked
			{
				this.endScrollSignal = ((global::momo.signals.SignalBase0) (endScrollSignal) );
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				this.endScrollSignal.emit();
				this.endScrollSignal.dispose();
				return default(object);
			}
		}
		
		
		public global::momo.signals.SignalBase0 endScrollSignal;
	}
	
	
	/// <summary>
	/// Function step that starts the pre-unlock scroll toward startTargetPosition over 1250. The
	/// wait step after it holds the sequence until the scroll finishes.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_334__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_334__Fun(double startTargetPosition, global::momo.ext.ReversibleProgressAnimator startScrollAnimator) : base(0, 0)
		{
			unchecked
			{
				this.startTargetPosition = startTargetPosition;
				this.startScrollAnimator = ((global::momo.ext.ReversibleProgressAnimator) (startScrollAnimator) );
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				this.startScrollAnimator.animate(this.startTargetPosition, 1250.0);
				return default(object);
			}
		}
		
		
		public double startTargetPosition;
		
		public global::momo.ext.ReversibleProgressAnimator startScrollAnimator;
	}
	
	
	/// <summary>
	/// Lazy step that finds the background header presenter whose data is the same object as
	/// _unlockedRoom and returns its unlockRoom action. If no row matches, it returns an empty
	/// action so the sequence continues.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_340__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_340__Fun(global::lorvinor.presenters.RoomsListView _gthis) : base(0, 0)
		{
			unchecked
			{
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				int i = 0;
				int i1 = this._gthis._backgroundTable.DataModel.RowsCount;
				while (( i < i1 ))
				{
					int i2 = i++;
					// Rows with no presenter come back null and are skipped.
					global::Evtero.MVC.IScrollItem item = ((global::Evtero.MVC.IScrollItem) (this._gthis._backgroundTable.getItemAtIndex(new global::Evtero.MVC.Index(((int) (i2) ), ((int) (0) )))) );
					if (item != null)
					{
						global::lorvinor.presenters.lobby.RoomHeaderPresenter header = ((global::lorvinor.presenters.lobby.RoomHeaderPresenter) (item) );
						if (((object) (header.data) ) == ((object) (this._gthis._unlockedRoom) ))
						{
							return header.unlockRoom();
						}
					}
				}
				return ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.EmptyAction()) );
			}
		}
		
		
		public global::lorvinor.presenters.RoomsListView _gthis;
	}
	
	
	/// <summary>
	/// Lazy step that scrolls to the room's final offset (start = false) over 1500 while playing
	/// the scrolling sound. It returns a wait tied to the end signal, or an empty action when the
	/// table is already there.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_356__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_356__Fun(global::lorvinor.presenters.RoomsListView _gthis) : base(0, 0)
		{
			unchecked
			{
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				double offset = ((double) (this._gthis.calculateRoomPosition(this._gthis._roomsData, ((double) (((global::lorvinor.models.RoomHeaderModel) (this._gthis._unlockedRoom) ).id) ), ((bool) (false) ))) );
				if (offset != ((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._gthis._table) ).ContentOffset.Y)
				{
					global::momo.signals.SignalBase0 endScrollSignal = ((global::momo.signals.SignalBase0) (global::momo.signals._Signal0.Signal0_Impl_._new()) );
					global::momo.ext.ReversibleProgressAnimator endScrollAnimator = new global::momo.ext.ReversibleProgressAnimator(this._gthis.Game.FramePulse, ((double) (((global::Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._gthis._table) ).ContentOffset.Y) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._gthis, global::haxe.lang.Runtime.toString("onOffsetChange"), 961834274)) ), default(global::haxe.lang.Function), ((global::haxe.lang.Function) (new global::lorvinor.presenters.RoomsListView_showRoomUnlockAnimation_360__Fun(endScrollSignal, this._gthis)) ));
					endScrollAnimator.animate(((double) (offset) ), 1500.0);
					global::Evtero.Scene.V3.SoundPlayerNode scrollingTableViewSound = ((global::Evtero.Scene.V3.SoundPlayerNode) (this._gthis._soundController.getRoomUnlockSounds().scrollingTableViewSound) );
					scrollingTableViewSound.Play();
					object bindingCookie = default(object);
					global::haxe.lang.Function f = new global::haxe.lang.Closure(((object) (endScrollSignal) ), global::haxe.lang.Runtime.toString("addOnce"), 99598402);
					bindingCookie = new global::haxe.lang.DynamicObject(new int[]{99598402}, new object[]{((object) (f) )}, new int[]{}, new double[]{});
					return new global::momo.ext.actions.WaitAction(((object) (bindingCookie) ));
				}
				return new global::momo.ext.actions.EmptyAction();
			}
		}
		
		
		public global::lorvinor.presenters.RoomsListView _gthis;
	}
	
	
	/// <summary>
	/// Finish callback of that final scroll. It releases the wait, disposes the signal and stops
	/// the sound that RoomsListView_showRoomUnlockAnimation_356__Fun started.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_360__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_360__Fun(global::momo.signals.SignalBase0 signal, global::lorvinor.presenters.RoomsListView _gthis) : base(0, 0)
		{
			unchecked
			{
				this.signal = ((global::momo.signals.SignalBase0) (signal) );
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				this.signal.emit();
				this.signal.dispose();
				global::Evtero.Scene.V3.SoundPlayerNode scrollingTableViewSound = ((global::Evtero.Scene.V3.SoundPlayerNode) (this._gthis._soundController.getRoomUnlockSounds().scrollingTableViewSound) );
				scrollingTableViewSound.Stop();
				return default(object);
			}
		}
		
		
		public global::momo.signals.SignalBase0 signal;
		
		public global::lorvinor.presenters.RoomsListView _gthis;
	}
	
	
	/// <summary>
	/// Lazy step that finds the regular table presenter reporting _unlockedTable as its current
	/// table and returns its finishing unlock action, or an empty action if none matches.
	/// </summary>
	public class RoomsListView_showRoomUnlockAnimation_373__Fun : global::haxe.lang.Function
	{
		public RoomsListView_showRoomUnlockAnimation_373__Fun(global::lorvinor.presenters.RoomsListView _gthis) : base(0, 0)
		{
			unchecked
			{
				this._gthis = _gthis;
			}
		}
		
		
		public override object __hx_invoke0_o()
		{
			unchecked
			{
				int i = 0;
				int i1 = this._gthis._table.DataModel.RowsCount;
				while (( i < i1 ))
				{
					int i2 = i++;
					global::Evtero.MVC.IScrollItem item = ((global::Evtero.MVC.IScrollItem) (this._gthis._table.getItemAtIndex(new global::Evtero.MVC.Index(((int) (i2) ), ((int) (0) )))) );
					// Rows that are null or are not regular table presenters are skipped.
					if (( ( item != null ) && ( item is global::lorvinor.presenters.lobby.RegularTablePresenter ) ))
					{
						global::lorvinor.presenters.lobby.RegularTablePresenter presenter = ((global::lorvinor.presenters.lobby.RegularTablePresenter) (item) );
						if (presenter.isCurrentTable(((global::lorvinor.models.RoomTableModel) (this._gthis._unlockedTable) )))
						{
							return presenter.getUnlockTableActionFinished();
						}
					}
				}
				return ((global::Evtero.Actions.AbstractAction) (new global::momo.ext.actions.EmptyAction()) );
			}
		}
		
		
		public global::lorvinor.presenters.RoomsListView _gthis;
	}
}
