/*
 * Shows a league standings table of player and separator rows in a sticky, vertically scrolling
 * table, with optional up and down arrow buttons. The view reads its viewport size from its parent
 * when it initializes, builds a StickyTableNode through LeagueTableBinding, and shares one web
 * image cache with every player row view. setData installs a LeagueTableModel, pins the local
 * player's row as a sticky item and emits dataUpdated. clearData tears the model down and emits
 * dataCleaned. Row taps play a click sound and emit playerClicked or stickedItemClicked. Arrow
 * clicks and programmatic scrolls go through scrollToOffset, which animates the content offset
 * while table input is blocked.
 */
using System;
using System.Collections.Generic;
using sydenor.common.ui;
using Evtero.Scene.V3;
using britevex.shared;
using haxe.lang;
using Evtero.Utils;
using momo.widgets;
using momo.system;
using Evtero.Events.Filters;
using lorvinor.controllers.analytics;
using Evtero.Scene.V3.Widgets;
using Evtero.Events;
using lorvinor.utils;
using Evtero;
using lorvinor.models;
using Evtero.MVC;
using lorvinor.sound;
using momo.ext;
namespace lorvinor.presenters
{
	public partial class LeaguePlayersListView : ContainerNode, hxautofac.IInjectable
	{
		/// <summary>
		/// Fixed tuning values. SCROLL_TIME is the duration passed to the scroll animator;
		/// DEFAULT_ROW_INDEX is set here only.
		/// </summary>
		static LeaguePlayersListView()
		{
			global::lorvinor.presenters.LeaguePlayersListView.SCROLL_TIME = 400;
			global::lorvinor.presenters.LeaguePlayersListView.DEFAULT_ROW_INDEX = 1;
		}
		
		
		/// <summary>
		/// Dependencies come from injection. The table is not built here because it needs the
		/// parent's size, which is read in OnInitialize.
		/// </summary>
		public LeaguePlayersListView(Evtero.Game game, britevex.shared.UIFactory uiFactory, lorvinor.sound.SoundController soundController, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker) : 
				base(game, ((int) (0) ))
		{
			unchecked
			{
				// The signals are created before any data can arrive, so listeners can subscribe
				// as soon as the view exists.
				this.dataCleaned = momo.signals._Signal0.Signal0_Impl_._new();
				this.dataUpdated = momo.signals._Signal1.Signal1_Impl_._new<object>();
				this.playerClicked = momo.signals._Signal1.Signal1_Impl_._new<object>();
				this.stickedItemClicked = momo.signals._Signal1.Signal1_Impl_._new<Evtero.MVC.Index>();
				// The arrow fields stay null until initArrowButtons runs. Every arrow method
				// checks for null, so the view works with no arrows at all.
				this._btnArrowDownHide = null;
				this._btnArrowDownShow = null;
				this._btnArrowDown = null;
				this._btnArrowUpHide = null;
				this._btnArrowUpShow = null;
				this._btnArrowUp = null;
				this._uiFactory = uiFactory;
				this._soundController = soundController;
				this._analyticsTracker = analyticsTracker;
				// This one cache is handed to LeagueTableBinding and from there to every
				// LeaguePlayerView. This view owns it and disposes it in Dispose.
				this._listCache = new sydenor.common.ui.controls.WebImageCache(default(global::haxe.lang.Null<int>));
			}
		}
		
		
		public britevex.shared.UIFactory _uiFactory;
		
		/// <summary>
		/// Viewport size, copied from the parent's bounding rect in OnInitialize. The scroll
		/// clamping, the sticky bottom position and the arrow visibility checks are all measured
		/// against it.
		/// </summary>
		public global::Evtero.Size _scrollSize;
		
		/// <summary>
		/// Holds the same object as the table property below, typed as the sticky subclass so
		/// addStickyItem and RowHeight can be called.
		/// </summary>
		public global::momo.widgets.StickyTableNode _table;
		
		/// <summary>
		/// Only one animator exists at a time. scrollToOffset disposes the previous one before it
		/// creates a new one.
		/// </summary>
		public global::momo.ext.ReversibleProgressAnimator _scrollAnimator;
		
		/// <summary>
		/// Start and end points of the running scroll animation; scrollAnimProgressChanged
		/// interpolates between them.
		/// </summary>
		public global::Evtero.Vector2D _startOffset;
		
		public global::Evtero.Vector2D _targetOffset;
		
		public global::sydenor.common.ui.controls.IWebImageCache _listCache;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowUp;
		
		/// <summary>
		/// Optional callbacks for showing and hiding each arrow, called alongside the Visible
		/// change. A null callback is skipped.
		/// </summary>
		public global::haxe.lang.Function _btnArrowUpShow;
		
		public global::haxe.lang.Function _btnArrowUpHide;
		
		public global::Evtero.Scene.V3.Widgets.ButtonNode _btnArrowDown;
		
		public global::haxe.lang.Function _btnArrowDownShow;
		
		public global::haxe.lang.Function _btnArrowDownHide;
		
		public global::momo.system.MouseOverEventFilter _mouseOverEventFilter;
		
		/// <summary>
		/// Emitted with the row index when a tap hits a player row whose sticked flag is set.
		/// </summary>
		public global::momo.signals.SignalBase1<global::Evtero.MVC.Index> stickedItemClicked;
		
		/// <summary>
		/// Emitted with the LeaguePlayerModel when a tap hits a player row that is not sticked.
		/// </summary>
		public global::momo.signals.SignalBase1<object> playerClicked;
		
		public global::momo.signals.SignalBase1<object> dataUpdated;
		
		public global::momo.signals.SignalBase0 dataCleaned;
		
		/// <summary>
		/// The last array passed to setData.
		/// </summary>
		public global::Array<object> currentData;
		
		public global::Evtero.Scene.V3.Widgets.TableNode table;
		
		public global::lorvinor.sound.SoundController _soundController;
		
		public global::lorvinor.controllers.analytics.IAnalyticsTracker _analyticsTracker;
		
		public static int SCROLL_TIME;
		
		public static int DEFAULT_ROW_INDEX;
		
	}
}



namespace lorvinor.presenters
{
	public partial class LeaguePlayersListView
	{
		
		/// <summary>
		/// Runs when the node is initialized. The parent must already be attached, because its
		/// bounding rect is cast to ISceneObject and read for the viewport size.
		/// </summary>
		protected override void OnInitialize()
		{
			unchecked
			{
				base.OnInitialize();
				// The viewport size is taken once. Resizing the parent later does not update
				// _scrollSize, the touch area or the table bounds.
				this._scrollSize = ((Evtero.Scene.V3.ISceneObject) (this.Parent) ).BoundingRect.Size;
				// The binding maps each model type to its row view and gives player rows the
				// shared image cache.
				lorvinor.presenters.LeagueTableBinding binding = new lorvinor.presenters.LeagueTableBinding(this._uiFactory, this._listCache);
				this._table = new momo.widgets.StickyTableNode(this.Game, binding);
				((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour = new lorvinor.presenters.RestrictedScrollBehavior(((Evtero.Scene.V3.ControlNode) (this._table) ).FramePulse, false, true) {Damping = 8f};
				((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).SizeMode = Evtero.Scene.SizeMode.Fixed;
				((Evtero.Scene.V3.Widgets.WidgetNode) (this._table) ).TouchableArea = new Evtero.Rectangle(this._scrollSize);
				((Evtero.Scene.V3.AbstractNode) (this._table) ).BoundingRect = new Evtero.Rectangle(this._scrollSize);
				// Row and column resize mode is set to Scale for the table.
				this._table.DefaultRowResizeMode = Evtero.Utils.ResizeMode.Scale;
				this._table.DefaultColumnResizeMode = Evtero.Utils.ResizeMode.Scale;
				((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).IndexTouchUp += new global::System.Action<Evtero.MVC.Index>(this.onItemClicked);
				((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll += new global::System.Action<Evtero.Vector2D>(this.onTableScroll);
				// The table is added as a child before the mouse filter is attached to it.
				base.AddChild(this._table);
				this.initMouseEventListeners();
			}
		}
		
		
		/// <summary>
		/// Connects a mouse-over filter on the table to changeArrowButtonsVisibility. The signal's
		/// bool argument decides whether the arrows may show.
		/// </summary>
		public virtual void initMouseEventListeners()
		{
			unchecked
			{
				this._mouseOverEventFilter = new momo.system.MouseOverEventFilter();
				this._mouseOverEventFilter.onMouseOver.add(new global::haxe.lang.Closure(this, "changeArrowButtonsVisibility", 869420282));
				((Evtero.Scene.V3.ContainerNode) (this._table) ).EventFilters.Add(this._mouseOverEventFilter);
			}
		}
		
		
		/// <summary>
		/// Releases resources only when disposing is true. The image cache is disposed first, then
		/// the table handlers are detached and the table is removed with Dispose mode, then the
		/// arrow handlers and the mouse filter are removed. Base disposal runs last in either case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			unchecked
			{
				if (disposing)
				{
					this._listCache.Dispose();
					this._listCache = null;
					((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).IndexTouchUp -= new global::System.Action<Evtero.MVC.Index>(this.onItemClicked);
					((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll -= new global::System.Action<Evtero.Vector2D>(this.onTableScroll);
					base.RemoveChild(this._table, Evtero.Components.ComponentRemoveMode.Dispose);
					// Arrow handlers were attached only through initArrowButtons, so this step is
					// guarded by the arrow fields.
					if (this._btnArrowUp != default(global::Evtero.Scene.V3.Widgets.ButtonNode))
					{
						Evtero.Scene.V3.Widgets.AbstractButtonNode upButton = this._btnArrowUp;
						upButton.Clicked -= new global::System.Action(this.onUpArrowClicked);
						Evtero.Scene.V3.Widgets.WidgetNode downWidget = this._btnArrowDown;
						downWidget.EventOccured -= new global::System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.arrowButtonEventListener);
					}
					
					if (this._btnArrowDown != default(global::Evtero.Scene.V3.Widgets.ButtonNode))
					{
						Evtero.Scene.V3.Widgets.AbstractButtonNode downButton = this._btnArrowDown;
						downButton.Clicked -= new global::System.Action(this.onDownArrowClicked);
						Evtero.Scene.V3.Widgets.WidgetNode upWidget = this._btnArrowUp;
						upWidget.EventOccured -= new global::System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.arrowButtonEventListener);
					}
					
					this._mouseOverEventFilter.onMouseOver.remove(new global::haxe.lang.Closure(this, "changeArrowButtonsVisibility", 869420282));
					((Evtero.Scene.V3.ContainerNode) (this._table) ).EventFilters.Remove(this._mouseOverEventFilter);
				}
				
				base.Dispose(disposing);
			}
		}
		
		
		/// <summary>
		/// The new LeagueTableModel is assigned to the table before the sticky rows are set up, and
		/// dataUpdated fires last. Listeners therefore see a table that already shows the new data.
		/// </summary>
		public virtual void setData(global::Array<object> itemModels)
		{
			unchecked
			{
				((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel = new lorvinor.models.LeagueTableModel(itemModels);
				this.currentData = itemModels;
				this.setupStickyItems(itemModels);
				this.dataUpdated.emit(itemModels);
			}
		}
		
		
		/// <summary>
		/// Removes the sticky rows first. It then disposes the current LeagueTableModel and sets
		/// the table's DataModel to null, then emits dataCleaned. If no model is set, only the
		/// sticky removal and the signal happen. currentData is left unchanged.
		/// </summary>
		public virtual void clearData()
		{
			unchecked
			{
				this._table.removeAllStickyItems();
				// The null check lets clearData run before any setData, or twice in a row.
				if (((object) (((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this.get_table()) ).DataModel) != null))
				{
					((lorvinor.models.LeagueTableModel) (((object) (((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel) )) ).Dispose();
					((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel = default(Evtero.MVC.IDataModel);
				}
				
				this.dataCleaned.emit();
			}
		}
		
		
		/// <summary>
		/// Walks every item and pins each LeaguePlayerModel whose isYou flag is set. The pin uses
		/// two anchors: the viewport's top edge (0,0) and its bottom edge (0, viewport height). For
		/// example, with a viewport 200 high the bottom anchor is (0,200). Separator models and
		/// other types fail the type test and are skipped.
		/// </summary>
		public virtual void setupStickyItems(global::Array<object> itemModels)
		{
			unchecked
			{
				Evtero.Vector2D topPosition = new Evtero.Vector2D(default(float), default(float));
				Evtero.Vector2D bottomPosition = new Evtero.Vector2D(default(float), ((float) (this._scrollSize.Height) ));
				{
					int _g = 0;
					global::Array<object> _g1 = itemModels;
					while (_g < _g1.length)
					{
						lorvinor.models.ILeaguePlayerTableItem it = ((lorvinor.models.ILeaguePlayerTableItem) (_g1[_g]) );
						_g++;
						// The as-style test leaves casted null for rows that are not players, so
						// the isYou check only runs on player rows.
						global::lorvinor.models.LeaguePlayerModel casted = ( (( it is global::lorvinor.models.LeaguePlayerModel )) ? (( global::lorvinor.models.LeaguePlayerModel )(it) ) : default(global::lorvinor.models.LeaguePlayerModel) );
						if (( casted != default(global::lorvinor.models.LeaguePlayerModel) ) && casted.@isYou)
						{
							this._table.addStickyItem(casted, new global::haxe.lang.Null<Evtero.Vector2D>(topPosition, true), new global::haxe.lang.Null<Evtero.Vector2D>(bottomPosition, true));
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Plays the lobby click sound when that sound presenter exists, then resolves the tapped
		/// row's model from the table's DataModel. Rows that are not LeaguePlayerModel, such as
		/// separators, emit nothing.
		/// </summary>
		public virtual void onItemClicked(Evtero.MVC.Index index)
		{
			unchecked
			{
				global::lorvinor.sound.GenericSoundsPresenter genericSoundsPresenter = this._soundController.getGenericSound("LOBBY");
				if (( genericSoundsPresenter != default(global::lorvinor.sound.GenericSoundsPresenter) ))
				{
					((heat.views.common.commonSounds.SoundsGenericView) (genericSoundsPresenter.view) ).genericButtonClickSound.Play();
				}
				
				object model = ((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel.Data(index);
				global::lorvinor.models.LeaguePlayerModel playerModel = ( (( model is global::lorvinor.models.LeaguePlayerModel )) ? (( global::lorvinor.models.LeaguePlayerModel )(model) ) : default(global::lorvinor.models.LeaguePlayerModel) );
				if (( playerModel != default(global::lorvinor.models.LeaguePlayerModel) ))
				{
					// Sticky copies of the local player report their index, so a listener can
					// scroll to the real row. Ordinary rows report the model itself.
					if (playerModel.@sticked)
					{
						this.stickedItemClicked.emit(index);
					}
					else
					{
						this.playerClicked.emit(playerModel);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Jumps straight to the item, centred, with no animation. An item that the model cannot
		/// find gives an invalid index, and then the offset is left unchanged.
		/// </summary>
		public virtual void centerOnItem(object itemModel)
		{
			unchecked
			{
				Evtero.MVC.IDataModel dataModel = ((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel;
				global::lorvinor.models.LeagueTableModel leagueDataModel = ( (( dataModel is global::lorvinor.models.LeagueTableModel )) ? (( global::lorvinor.models.LeagueTableModel )(dataModel) ) : default(global::lorvinor.models.LeagueTableModel) );
				Evtero.MVC.Index index = leagueDataModel.indexByItemModel(((global::lorvinor.models.ILeaguePlayerTableItem) (itemModel) ));
				if (index.IsValid)
				{
					((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset = this.scrollPositionForIndex(index);
				}
				
			}
		}
		
		
		/// <summary>
		/// Finds the offset that centres the row vertically in the viewport, clamped to the
		/// scrollable range. For example, a row at Y 300 with height 40 in a viewport 200 high
		/// gives 300+20-100 = 220. With content 1000 high the maximum is 800, so 220 is kept. If
		/// the content is no taller than the viewport, y is 0. X is the row's own X.
		/// </summary>
		public virtual Evtero.Vector2D scrollPositionForIndex(Evtero.MVC.Index index)
		{
			unchecked
			{
				Evtero.RectangleF rect = ((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).VisualRect(index);
				float x = rect.X;
				double y = ( ((double) (rect.Y) + ( ((double) (rect.Height) ) * 0.5 )) - ( ((double) (this._scrollSize.Height) ) * 0.5 ) );
				// The maximum scroll is the content height minus the viewport height. It is zero
				// or negative when everything fits.
				int _scrollMaxY = ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height - this._scrollSize.Height;
				if (( _scrollMaxY > 0 ))
				{
					y = global::Evtero.Utils.MathHelper.Clamp(y, 0, ((double) (_scrollMaxY) ));
				}
				else
				{
					y = 0;
				}
				
				return new Evtero.Vector2D(x, ((float) (y) ));
			}
		}
		
		
		/// <summary>
		/// The animated version of centerOnItem's jump, for an index that is already known.
		/// </summary>
		public virtual void scrollToIndex(Evtero.MVC.Index index)
		{
			unchecked
			{
				this.scrollToOffset(this.scrollPositionForIndex(index));
			}
		}
		
		
		/// <summary>
		/// Starts an animated scroll from the current offset to the given offset. Any animator
		/// still running is disposed first, so a new request replaces an old one instead of
		/// competing with it. Progress runs from 0 to 1 over SCROLL_TIME, and each step is passed
		/// to scrollAnimProgressChanged.
		/// </summary>
		public virtual void scrollToOffset(Evtero.Vector2D offset)
		{
			unchecked
			{
				this._startOffset = ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset;
				this._targetOffset = offset;
				if (( this._scrollAnimator != default(global::momo.ext.ReversibleProgressAnimator) ))
				{
					this._scrollAnimator.Dispose();
				}
				
				// Each callback is passed as a Closure naming this view's method. The animator
				// calls them on start, on each progress change and on finish.
				this._scrollAnimator = new momo.ext.ReversibleProgressAnimator(((Evtero.Scene.V3.ControlNode) (this._table) ).FramePulse, 0, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "scrollAnimProgressChanged", 2060900777)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onScrollAnimStarted", 970497028)) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onScrollAnimFinished", 907381583)) ));
				this._scrollAnimator.@animate(1, ( ((double) (global::lorvinor.presenters.LeaguePlayersListView.SCROLL_TIME) ) * 1.0 ));
			}
		}
		
		
		/// <summary>
		/// Cancels any drag momentum in the scroll behaviour and blocks table events, so a touch
		/// cannot fight the animation.
		/// </summary>
		public virtual void onScrollAnimStarted()
		{
			unchecked
			{
				((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ScrollBehaviour.Cancel();
				((Evtero.Scene.V3.AbstractNode) (this._table) ).BlockEvents = true;
			}
		}
		
		
		/// <summary>
		/// Progress 0 gives _startOffset and 1 gives _targetOffset. The path between them follows
		/// the sinusoidal curve from PFMathHelper.
		/// </summary>
		public virtual void scrollAnimProgressChanged(double progress)
		{
			unchecked
			{
				((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset = global::lorvinor.utils.PFMathHelper.sinusoidalInterpolation(this._startOffset, this._targetOffset, progress);
			}
		}
		
		
		/// <summary>
		/// Event blocking is lifted only here, once the animation completes.
		/// </summary>
		public virtual void onScrollAnimFinished()
		{
			unchecked
			{
				((Evtero.Scene.V3.AbstractNode) (this._table) ).BlockEvents = false;
			}
		}
		
		
		/// <summary>
		/// Stores the arrow buttons and their show and hide callbacks, then subscribes click and
		/// event handlers on both buttons. Both buttons are dereferenced, so neither may be null
		/// here.
		/// </summary>
		public virtual void initArrowButtons(Evtero.Scene.V3.Widgets.ButtonNode arrowUp, haxe.lang.Function arrowUpShow, haxe.lang.Function arrowUpHide, Evtero.Scene.V3.Widgets.ButtonNode arrowDown, haxe.lang.Function arrowDownShow, haxe.lang.Function arrowDownHide)
		{
			unchecked
			{
				this._btnArrowUp = arrowUp;
				this._btnArrowUpShow = arrowUpShow;
				this._btnArrowUpHide = arrowUpHide;
				this._btnArrowDown = arrowDown;
				this._btnArrowDownShow = arrowDownShow;
				this._btnArrowDownHide = arrowDownHide;
				Evtero.Scene.V3.Widgets.AbstractButtonNode upButton = this._btnArrowUp;
				upButton.Clicked += new global::System.Action(this.onUpArrowClicked);
				Evtero.Scene.V3.Widgets.AbstractButtonNode downButton = this._btnArrowDown;
				downButton.Clicked += new global::System.Action(this.onDownArrowClicked);
				Evtero.Scene.V3.Widgets.WidgetNode upWidget = this._btnArrowUp;
				upWidget.EventOccured += new global::System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.arrowButtonEventListener);
				Evtero.Scene.V3.Widgets.WidgetNode downWidget = this._btnArrowDown;
				downWidget.EventOccured += new global::System.Action<Evtero.Scene.V3.Widgets.WidgetNode, Evtero.Events.Event>(this.arrowButtonEventListener);
			}
		}
		
		
		/// <summary>
		/// Shows the arrows again when an event on an arrow button was accepted by that button
		/// itself. Events accepted by some other node are ignored.
		/// </summary>
		public virtual void arrowButtonEventListener(Evtero.Scene.V3.ContainerNode node, Evtero.Events.Event @event)
		{
			unchecked
			{
				if (( @event.IsAccepted && global::System.Object.ReferenceEquals(@event.Accepter, node) ))
				{
					this.showArrowButtons();
				}
				
			}
		}
		
		
		public virtual void showArrowButtons()
		{
			unchecked
			{
				this.changeArrowButtonsVisibility(true);
			}
		}
		
		
		/// <summary>
		/// Decides each arrow's visibility from the scroll state. Both arrows are hidden when
		/// visible is false or when the content fits the viewport, and in that case the hide
		/// callbacks are not called. Otherwise the up arrow shows when the offset is above 0 and
		/// the down arrow shows when the offset is below the maximum. For example, content 1000
		/// high, a viewport 200 high and offset 800 show up and hide down. An arrow with no show
		/// callback is treated as hidden.
		/// </summary>
		public virtual void changeArrowButtonsVisibility(bool visible)
		{
			unchecked
			{
				bool displayArrowButtons = false;
				if (visible)
				{
					// A table no taller than the viewport cannot scroll, so the arrows are never
					// shown for it.
					displayArrowButtons = ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height > this._scrollSize.Height );
				}
				else
				{
					displayArrowButtons = false;
				}
				
				if (displayArrowButtons)
				{
					if (( ( ( this._btnArrowUp != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ) && ( this._btnArrowUpShow != default(global::haxe.lang.Function) ) ) && ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y > 0 ) ))
					{
						((Evtero.Components.GameComponent) (this._btnArrowUp) ).Visible = true;
						// This check repeats the outer condition and always passes here.
						if (( this._btnArrowUpShow != default(global::haxe.lang.Function) ))
						{
							this._btnArrowUpShow.__hx_invoke0_o();
						}
						
					}
					else if (( this._btnArrowUp != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						((Evtero.Components.GameComponent) (this._btnArrowUp) ).Visible = false;
						if (( this._btnArrowUpHide != default(global::haxe.lang.Function) ))
						{
							this._btnArrowUpHide.__hx_invoke0_o();
						}
						
					}
					
					bool visibleDown = false;
					if (( ( this._btnArrowDown != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ) && ( this._btnArrowDownShow != default(global::haxe.lang.Function) ) ))
					{
						// The down arrow stays visible until the offset reaches content height
						// minus viewport height.
						visibleDown = ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y < ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height - this._scrollSize.Height ) );
					}
					else
					{
						visibleDown = false;
					}
					
					if (visibleDown)
					{
						((Evtero.Components.GameComponent) (this._btnArrowDown) ).Visible = true;
						if (( this._btnArrowDownShow != default(global::haxe.lang.Function) ))
						{
							this._btnArrowDownShow.__hx_invoke0_o();
						}
						
						return;
					}
					else if (( this._btnArrowDown != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						((Evtero.Components.GameComponent) (this._btnArrowDown) ).Visible = false;
						if (( this._btnArrowDownHide != default(global::haxe.lang.Function) ))
						{
							this._btnArrowDownHide.__hx_invoke0_o();
						}
						
						return;
					}
					
				}
				else
				{
					if (( this._btnArrowUp != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						((Evtero.Components.GameComponent) (this._btnArrowUp) ).Visible = false;
					}
					
					if (( this._btnArrowDown != default(global::Evtero.Scene.V3.Widgets.ButtonNode) ))
					{
						((Evtero.Components.GameComponent) (this._btnArrowDown) ).Visible = false;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Scrolls up by five times the height of row 1. If that would pass the top, the target is
		/// clamped to 0 and the up-hide callback runs at once. For example, offset 100 with a row
		/// height of 40 gives 100-200 = -100, which becomes 0.
		/// </summary>
		public virtual void onUpArrowClicked()
		{
			unchecked
			{
				double scrollY = ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y - ( 5 * ((momo.widgets.StickyTableNode) (this._table) ).RowHeight(((int) (1) )) ) );
				if (( scrollY <= 0 ))
				{
					scrollY = 0;
					if (( this._btnArrowUpHide != default(global::haxe.lang.Function) ))
					{
						this._btnArrowUpHide.__hx_invoke0_o();
					}
					
				}
				
				this.scrollToOffset(new Evtero.Vector2D(((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.X, ((float) (scrollY) )));
			}
		}
		
		
		/// <summary>
		/// Scrolls down by five rows, clamped to the maximum offset, and calls the down-hide
		/// callback when the maximum is reached. For example, offset 700 with a row height of 40
		/// and a maximum of 800 gives 900, which becomes 800. No scroll starts when the content
		/// fits the viewport.
		/// </summary>
		public virtual void onDownArrowClicked()
		{
			unchecked
			{
				double scrollY = ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.Y + ( 5 * ((momo.widgets.StickyTableNode) (this._table) ).RowHeight(((int) (1) )) ) );
				if (( scrollY >= ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height - this._scrollSize.Height ) ))
				{
					scrollY = ( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height - this._scrollSize.Height );
					if (( this._btnArrowDownHide != default(global::haxe.lang.Function) ))
					{
						this._btnArrowDownHide.__hx_invoke0_o();
					}
					
				}
				
				if (( ((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height > this._scrollSize.Height ))
				{
					this.scrollToOffset(new Evtero.Vector2D(((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentOffset.X, ((float) (scrollY) )));
				}
				
			}
		}
		
		
		/// <summary>
		/// Every table scroll recomputes arrow visibility, so the arrows track drags as well as
		/// animated scrolls.
		/// </summary>
		public virtual void onTableScroll(Evtero.Vector2D position)
		{
			unchecked
			{
				this.showArrowButtons();
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.Widgets.TableNode get_table()
		{
			return this._table;
		}
		
		
	}
}



namespace lorvinor.presenters
{
	/// <summary>
	/// Tells the table which row view to create for each model type and how to fill it with data.
	/// Player rows and separator rows are the two types supported.
	/// </summary>
	public class LeagueTableBinding : sydenor.common.ui.modelview.DataViewBindingEx
	{
		public LeagueTableBinding(britevex.shared.UIFactory uiFactory, sydenor.common.ui.controls.IWebImageCache listCache) : 
				base()
		{
			unchecked
			{
				this._uiFactory = uiFactory;
				this._listCache = listCache;
				// Each bind call records a model-to-view pair and the shared data-setting
				// function. registers then adds a factory for each view type.
				this.bind<global::lorvinor.models.LeaguePlayerModel, global::lorvinor.presenters.LeaguePlayerView>(typeof(lorvinor.models.LeaguePlayerModel), typeof(lorvinor.presenters.LeaguePlayerView));
				this.bind<global::lorvinor.models.LeagueSeparatorModel, global::lorvinor.presenters.LeagueSeparatorView>(typeof(lorvinor.models.LeagueSeparatorModel), typeof(lorvinor.presenters.LeagueSeparatorView));
				this.registers();
			}
		}
		
		
		/// <summary>
		/// Adds factories that build row views through the UIFactory. Both factories keep a
		/// reference to this binding for its factory and cache.
		/// </summary>
		public virtual void registers()
		{
			unchecked
			{
				LeagueTableBinding _gthis = this;
				this.registerViewFactory<global::lorvinor.presenters.LeaguePlayerView>(typeof(lorvinor.presenters.LeaguePlayerView), new lorvinor.presenters.LeagueTableBinding_registers_342__Fun(_gthis));
				this.registerViewFactory<global::lorvinor.presenters.LeagueSeparatorView>(typeof(lorvinor.presenters.LeagueSeparatorView), new lorvinor.presenters.LeagueTableBinding_registers_347__Fun(_gthis));
			}
		}
		
		
		public britevex.shared.UIFactory _uiFactory;
		
		public global::sydenor.common.ui.controls.IWebImageCache _listCache;
		
		/// <summary>
		/// The type arguments are not used; the Type parameters are the map keys. The data binder
		/// is created once and kept in a static field, so every binding and every type shares one
		/// stateless instance.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			unchecked
			{
				this._dataTypeToViewType.@set(dataType, viewType);
				lorvinor.presenters.LeagueTableBinding_bind_356__Fun binder;
				if (( global::lorvinor.presenters.LeagueTableBinding_bind_356__Fun.__hx_current == default(global::lorvinor.presenters.LeagueTableBinding_bind_356__Fun) ))
				{
					binder = new lorvinor.presenters.LeagueTableBinding_bind_356__Fun();
					global::lorvinor.presenters.LeagueTableBinding_bind_356__Fun.__hx_current = binder;
				}
				else
				{
					binder = global::lorvinor.presenters.LeagueTableBinding_bind_356__Fun.__hx_current;
				}
				
				this._dataViewBinding.@set(dataType, binder);
			}
		}
		
		
	}
	/// <summary>
	/// Creates a player row view and attaches the shared image cache before returning it, so rows
	/// can load web images.
	/// </summary>
	public class LeagueTableBinding_registers_342__Fun : haxe.lang.Function
	{
		public LeagueTableBinding_registers_342__Fun(lorvinor.presenters.LeagueTableBinding _gthis) : 
				base(0, 0)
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
				global::lorvinor.presenters.LeaguePlayerView view = this._gthis._uiFactory.createAndInitialize<global::lorvinor.presenters.LeaguePlayerView>(typeof(lorvinor.presenters.LeaguePlayerView));
				view.setupWebImage(this._gthis._listCache);
				return view;
			}
		}
		
		
		public lorvinor.presenters.LeagueTableBinding _gthis;
		
	}
	/// <summary>
	/// Creates a separator row view; separators need no image cache.
	/// </summary>
	public class LeagueTableBinding_registers_347__Fun : haxe.lang.Function
	{
		public LeagueTableBinding_registers_347__Fun(lorvinor.presenters.LeagueTableBinding _gthis) : 
				base(0, 0)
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
				return this._gthis._uiFactory.createAndInitialize<global::lorvinor.presenters.LeagueSeparatorView>(typeof(lorvinor.presenters.LeagueSeparatorView));
			}
		}
		
		
		public lorvinor.presenters.LeagueTableBinding _gthis;
		
	}
	/// <summary>
	/// Stateless function that pushes a row's model into its view. It dispatches on the view's
	/// runtime type.
	/// </summary>
	public class LeagueTableBinding_bind_356__Fun : haxe.lang.Function
	{
		public LeagueTableBinding_bind_356__Fun() : 
				base(3, 0)
		{
			unchecked
			{
			}
		}
		/// <summary>
		/// Each argument comes as a pair of slots: when the object slot is undefined, the numeric
		/// slot holds the value. The first argument is the view and the second is the model. A view
		/// that is neither known type is left untouched. The result is always null.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			unchecked
			{
				global::Evtero.MVC.IScrollItem view = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? (((global::Evtero.MVC.IScrollItem) ((object) (__fn_float1))) ) : ((global::Evtero.MVC.IScrollItem) (__fn_dyn1)) );
				object _DE = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? (((object) (__fn_float2))) : (__fn_dyn2) );
				int _DE1 = ( ( __fn_dyn3 == global::haxe.lang.Runtime.undefined ) ? (((int) (__fn_float3))) : (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
				if (( view is global::lorvinor.presenters.LeaguePlayerView ))
				{
					((lorvinor.presenters.LeaguePlayerView) (view) ).setData(((lorvinor.models.LeaguePlayerModel) (_DE) ));
				}
				else if (( view is global::lorvinor.presenters.LeagueSeparatorView ))
				{
					((lorvinor.presenters.LeagueSeparatorView) (view) ).setData(((lorvinor.models.LeagueSeparatorModel) (_DE) ));
				}
				
				return default(object);
			}
		}
		
		
		public static lorvinor.presenters.LeagueTableBinding_bind_356__Fun __hx_current;
		
	}
}
