/*
 * A scene container that shows the settings list in a fixed-size hover table and reports vertical
 * scroll progress. OnInitialize builds the table and adds it, and setData swaps in a new
 * SettingsListModel and then sets each row's height by model type. The heights come from one item
 * and one header presenter kept for the view's lifetime. Each Scroll event becomes a fraction of
 * the scrollable range and is emitted on onListScroll.
 */
using System;
using lorvinor.presenters.list;
using sydenor.common.ui.modelview;
using momo.widgets;
using momo;
using lorvinor.models;
using haxe.lang;
namespace lorvinor.presenters.popup.settings
{
	public class SettingsListView : Evtero.Scene.V3.ContainerNode
	{
		public SettingsListView(Evtero.Game @game, lorvinor.presenters.PresenterFactory presenterFactory, Evtero.Size scrollSize) : base(@game, ((int) (0) ))
		{
			// onListScroll carries scroll progress computed by onScroll.
			this.onListScroll = momo.signals._Signal1.Signal1_Impl_._new<double>();
			this._presenterFactory = presenterFactory;
			this._scrollSize = scrollSize;
		}
		
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public Evtero.Size _scrollSize;
		
		public momo.widgets.HoveredTableNode _table;
		
		/// <summary>
		/// Measurement-only presenters created in initTable; they stay alive until Dispose.
		/// </summary>
		public lorvinor.presenters.popup.settings.SettingsItemViewPresenter _tempItem;
		
		public lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter _tempHeader;
		
		public int _itemHeight;
		
		public int _headerHeight;
		
		public momo.signals.SignalBase1<double> onListScroll;
		
		protected override void OnInitialize()
		{
			// initTable must run before AddChild because it creates _table.
			base.OnInitialize();
			this.initTable();
			this.AddChild(this._table);
		}
		
		
		/// <summary>
		/// Only when disposing: disposes the measurement presenters, unhooks onScroll and removes
		/// the table in Dispose mode, then lets the base class finish.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				((lorvinor.presenters.popup.settings.SettingsItemViewPresenter) (this._tempItem) ).Dispose();
				((lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter) (this._tempHeader) ).Dispose();
				((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll -= new System.Action<Evtero.Vector2D>(this.onScroll);
				this.RemoveChild(this._table, Evtero.Components.ComponentRemoveMode.Dispose);
			}
			
			base.Dispose(disposing);
		}
		
		
		/// <summary>
		/// The table's touch area and bounds both equal _scrollSize. Default column width and row
		/// height come from the item presenter, and the header height is kept separately for
		/// updateRowHeight.
		/// </summary>
		public virtual void initTable()
		{
			lorvinor.presenters.popup.settings.SettingsListBinding binding = new lorvinor.presenters.popup.settings.SettingsListBinding(this._presenterFactory);
			this._table = new momo.widgets.HoveredTableNode(this.Game, binding);
			((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).SizeMode = Evtero.Scene.SizeMode.Fixed;
			Evtero.Rectangle rect = default(Evtero.Rectangle);
			{
				momo.widgets.HoveredTableNode tableForTouch = this._table;
				{
					Evtero.Rectangle touchArea = new Evtero.Rectangle(this._scrollSize);
					((Evtero.Scene.V3.Widgets.WidgetNode) (tableForTouch) ).TouchableArea = touchArea;
				}
				
				rect = new Evtero.Rectangle(this._scrollSize);
				((Evtero.Scene.V3.AbstractNode) (this._table) ).BoundingRect = rect;
			}
			
			this._tempItem = this._presenterFactory.createAndInitializeListItem_pf_presenters_popup_settings_SettingsItemViewPresenter(typeof(lorvinor.presenters.popup.settings.SettingsItemViewPresenter));
			this._tempHeader = this._presenterFactory.createAndInitializeListItem_pf_presenters_popup_settings_SettingsHeaderViewPresenter(typeof(lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter));
			momo.widgets.HoveredTableNode tableForWidth = this._table;
			{
				double itemWidth = this._tempItem.ItemSize.Width;
				tableForWidth.DefaultColumnWidth = ((int) (itemWidth) );
			}
			
			momo.widgets.HoveredTableNode tableForHeight = this._table;
			{
				double itemHeight = this._tempItem.ItemSize.Height;
				tableForHeight.DefaultRowHeight = ((int) (itemHeight) );
			}
			
			this._headerHeight = ((int) (this._tempHeader.ItemSize.Height) );
			this._itemHeight = ((int) (this._tempItem.ItemSize.Height) );
			((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).Scroll += new System.Action<Evtero.Vector2D>(this.onScroll);
		}
		
		
		/// <summary>
		/// Row heights depend on the new model, so updateRowHeight has to follow every model
		/// change.
		/// </summary>
		public virtual void setData(Array itemModels)
		{
			((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel = new lorvinor.models.SettingsListModel(itemModels);
			this.updateRowHeight();
		}
		
		
		/// <summary>
		/// Reads column 0 of each row: SettingsItemModel rows get _itemHeight, and every other row,
		/// headers included, gets _headerHeight.
		/// </summary>
		public virtual void updateRowHeight()
		{
			int rowCount = ((int) (((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel.RowsCount) );
			{
				int nextRow = 0;
				while (( nextRow < rowCount ))
				{
					int row = nextRow++;
					object itemData = ((Evtero.Scene.V3.Widgets.AbstractScrollItemNode) (this._table) ).DataModel.Data(new Evtero.MVC.Index(((int) (row) ), ((int) (0) )));
					if (( itemData is lorvinor.models.SettingsItemModel ))
					{
						this._table.SetRowHeight(((int) (row) ), ((int) (this._itemHeight) ));
					}
					else
					{
						this._table.SetRowHeight(((int) (row) ), ((int) (this._headerHeight) ));
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// E.g. content 1000 high, view 400 and offset 300 give 300/600 = 0.5. When the content is
		/// no taller than the view, maxOffset is zero or negative, so the result is infinite, NaN
		/// or has its sign flipped.
		/// </summary>
		public virtual void onScroll(Evtero.Vector2D offset)
		{
			double maxOffset = (((double) (((Evtero.Scene.V3.Widgets.ScrollAreaNode) (this._table) ).ContentSize.Height) ) - this._scrollSize.Height);
			double scrollPercentage = (offset.Y / maxOffset);
			this.onListScroll.emit(scrollPercentage);
		}
		
		
	}
}
