/*
 * Hosts a sticky table that lists league prize items, with rows built through the injected
 * data-view bindings. The table is created in OnInitialize and sized to the parent, so it exists
 * only after initialization. setData then supplies the item models and pins the current player's
 * row, and cleanData removes both.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeslist
{
	public class LeaguePrizesListView : Evtero.Scene.V3.ContainerNode, hxautofac.IInjectable
	{
		public LeaguePrizesListView(Evtero.Game game, Evtero.MVC.IDataViewBinding bindings) : base(game, default(global::Evtero.Scene.SizeMode))
		{
			unchecked
			{
				this._bindigs = bindings;
			}
			
		}
		
		
		protected override void OnInitialize()
		{
			unchecked
			{
				// Base initialization runs first; the parent must already be set, because the
				// table takes the parent's size.
				base.OnInitialize();
				this._table = new momo.widgets.StickyTableNode(this.Game, this.getBindings());
				momo.widgets.StickyTableNode stickyTable = this._table;
				Evtero.Scene.V3.AbstractNode tableNode = ((Evtero.Scene.V3.AbstractNode) (stickyTable) );
				// Scroll behaviour is driven by the table's frame pulse, with damping set to 8.
				object scrollBehaviour = new lorvinor.presenters.RestrictedScrollBehavior(((Evtero.Scene.V3.ControlNode) (tableNode) ).FramePulse, default(bool), true);
				((lorvinor.presenters.RestrictedScrollBehavior) (scrollBehaviour) ).Damping = ((float) (8) );
				((momo.widgets.StickyTableNode) (stickyTable) ).ScrollBehaviour = ((Evtero.Scene.ScrollBehavior) (scrollBehaviour) );
				this._table.SizeMode = global::Evtero.Scene.SizeMode.Fixed;
				this._table.DefaultRowResizeMode = global::Evtero.Utils.ResizeMode.Fill;
				this._table.DefaultColumnResizeMode = global::Evtero.Utils.ResizeMode.Fill;
				// The size is copied once from the parent here; this method does not follow later
				// parent resizes.
				global::Evtero.Rectangle BoundingRect = new global::Evtero.Rectangle(this.Parent.BoundingRect.Size);
				this._table.BoundingRect = BoundingRect;
				this.AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._table) ));
			}
		}
		
		
		/// <summary>
		/// Needs OnInitialize to have run, since _table is created there; sticky items are set up
		/// only after the data model is assigned.
		/// </summary>
		public virtual void setData(global::Array<object> itemModels)
		{
			unchecked
			{
				((momo.widgets.StickyTableNode) (this._table) ).DataModel = ((global::Evtero.MVC.IDataModel) (new global::lorvinor.models.LeagueTableModel(itemModels)) );
				this.setupStickyItems(itemModels);
			}
		}
		
		
		public virtual void cleanData()
		{
			unchecked
			{
				// Sticky items are removed before the data model is cleared; this is the method
				// that removes items added by setupStickyItems.
				this._table.removeAllStickyItems();
				((momo.widgets.StickyTableNode) (this._table) ).DataModel = ((global::Evtero.MVC.IDataModel) (default(global::Evtero.MVC.IDataModel)) );
			}
		}
		
		
		protected override void Dispose(bool disposing)
		{
			unchecked
			{
				base.Dispose(disposing);
			}
		}
		
		
		public virtual global::Evtero.MVC.IDataViewBinding getBindings()
		{
			unchecked
			{
				return this._bindigs;
			}
		}
		
		
		/// <summary>
		/// Pins every LeaguePlayerModel marked isYou, passing (0, 0) and (0, parent height) as the
		/// two positions to addStickyItem. Other item types, such as separators, fail the cast and
		/// are skipped.
		/// </summary>
		public virtual void setupStickyItems(global::Array<object> itemModels)
		{
			unchecked
			{
				global::Evtero.Vector2D aPos = new global::Evtero.Vector2D(0f, 0f);
				global::Evtero.Size parentSize = this.Parent.BoundingRect.Size;
				global::Evtero.Vector2D bPos = new global::Evtero.Vector2D(0f, ((float) (parentSize.Height) ));
				{
					int itemIndex = 0;
					global::Array<object> items = itemModels;
					while (( itemIndex < items.length ))
					{
						global::lorvinor.models.ILeaguePlayerTableItem itemModel = ((global::lorvinor.models.ILeaguePlayerTableItem) (items[itemIndex]) );
						itemIndex++;
						global::lorvinor.models.LeaguePlayerModel playerModel = ((object) (itemModel) ) as global::lorvinor.models.LeaguePlayerModel;
						if (( ( playerModel != null ) && playerModel.isYou ))
						{
							this._table.addStickyItem(playerModel, new global::haxe.lang.Null<global::Evtero.Vector2D>(aPos, true), new global::haxe.lang.Null<global::Evtero.Vector2D>(bPos, true));
						}
						
					}
					
				}
				
			}
		}
		
		
		public virtual global::Evtero.Scene.V3.Widgets.TableNode get_table()
		{
			unchecked
			{
				return this._table;
			}
		}
		
		
		public momo.widgets.StickyTableNode _table;
		
		/// <summary>
		/// The bindings passed to the constructor, which OnInitialize hands to the table.
		/// </summary>
		public global::Evtero.MVC.IDataViewBinding _bindigs;
		
		public global::Evtero.Scene.V3.Widgets.TableNode table;
	}
}
