/*
 * Adds pinned rows to the library table. addStickyItem builds an extra view for a data item and
 * adds its nodes, hidden, as children. placeStickyItems runs after each rebuild and each content
 * scroll: it finds the item's row, binds the extra view to it, and shows that view at a fixed
 * position while the row lies outside the table. removeAllStickyItems disposes those views.
 */
namespace momo.widgets
{
	/// <summary>
	/// A table that keeps chosen items in sight: while a sticky item's row is scrolled out above the
	/// table (or below it), a copy of its view is shown at the given top (or bottom) position.
	/// </summary>
	public class StickyTableNode : global::Evtero.Scene.V3.Widgets.TableNode
	{
		/// <summary>
		/// Fixed size mode; the binding is kept so it can create and bind the extra views.
		/// </summary>
		public StickyTableNode(global::Evtero.Game game, global::Evtero.MVC.IDataViewBinding binding) : base(game, binding, global::Evtero.Scene.SizeMode.Fixed)
		{
			this._binding = binding;
			this._stickyItems = new global::Array<object>();
		}


		public global::Evtero.MVC.IDataViewBinding _binding;

		public global::Array<object> _stickyItems;

		/// <summary>
		/// The bottom position is where the copy's bottom edge goes.
		/// </summary>
		public virtual void addStickyItem(object data, global::haxe.lang.Null<global::Evtero.Vector2D> topPosition, global::haxe.lang.Null<global::Evtero.Vector2D> bottomPosition)
		{
			// The view is chosen by the data's runtime type.
			global::Evtero.MVC.IScrollItem view = this._binding.CreateView(data.GetType());
			global::momo.widgets.StickyItem item = new global::momo.widgets.StickyItem(data, topPosition, bottomPosition, view);
			foreach (global::Evtero.Components.GameComponent component in view.Views)
			{
				global::Evtero.Scene.V3.AbstractNode node = component as global::Evtero.Scene.V3.AbstractNode;
				if (( node != null ))
				{
					// Hidden until placeStickyItems finds the row out of sight.
					node.Visible = false;
					this.AddChild(node);
				}

			}

			// Placed right away, so the item shows correctly before the next scroll or rebuild.
			this._stickyItems.push(item);
			this.placeStickyItems();
		}


		public virtual void removeAllStickyItems()
		{
			for (int i = 0; i < this._stickyItems.length; i++)
			{
				foreach (global::Evtero.Components.GameComponent component in ((global::momo.widgets.StickyItem) (this._stickyItems[i]) ).view.Views)
				{
					// Nodes are disposed, not just detached, so these views are not reused.
					this.RemoveChild(component as global::Evtero.Scene.V3.AbstractNode, global::Evtero.Components.ComponentRemoveMode.Dispose);
				}

			}

			// A new list replaces the old one, and the items are dropped with it.
			this._stickyItems = new global::Array<object>();
		}


		protected override void Rebuild()
		{
			base.Rebuild();
			this.placeStickyItems();
		}


		protected override void OnContentOffsetChanged()
		{
			base.OnContentOffsetChanged();
			this.placeStickyItems();
		}


		/// <summary>
		/// Shows each sticky item's copy while its row is out of sight on the side that has a
		/// position, and hides it otherwise.
		/// </summary>
		public virtual void placeStickyItems()
		{
			// Guards against calls made before the list has been created.
			if (( this._stickyItems == null ))
			{
				return;
			}

			for (int i = 0; i < this._stickyItems.length; i++)
			{
				global::momo.widgets.StickyItem item = ((global::momo.widgets.StickyItem) (this._stickyItems[i]) );
				global::haxe.lang.Null<global::Evtero.Vector2D> position = default(global::haxe.lang.Null<global::Evtero.Vector2D>);
				// The row is looked up on every call, so the copy follows its row as the model
				// changes.
				global::Evtero.MVC.Index index = this.indexOf(item.data);
				if (index.IsValid)
				{
					// Rebound on each pass, so the copy shows the row's current content.
					this._binding.BindView(item.view, item.data, index);
					global::Evtero.RectangleF rect = this.VisualRect(index);
					// The row's top is above the table's top edge, so it has scrolled out above.
					// This case is checked first, so a row sticking out on both sides uses the top
					// position.
					if (( rect.Y < 0 ))
					{
						position = item.topPosition;
					}
					else if (( ( rect.Y + rect.Height ) > this.BoundingRect.Height ))
					{
						// Example: bottom position (0, 500) with a row 60 high places the copy at
						// (0, 440). Without a bottom position the value stays empty and the copy
						// is hidden.
						position = ( (item.bottomPosition.hasValue) ? (new global::haxe.lang.Null<global::Evtero.Vector2D>(new global::Evtero.Vector2D(item.bottomPosition.@value.X, ( item.bottomPosition.@value.Y - rect.Height )), true)) : (item.bottomPosition) );
					}

				}

				foreach (global::Evtero.Components.GameComponent component in item.view.Views)
				{
					global::Evtero.Scene.V3.AbstractNode node = component as global::Evtero.Scene.V3.AbstractNode;
					if (( node != null ))
					{
						// Shown only when a position was chosen. Rows in view, rows not found and
						// sides without a position all leave the copy hidden.
						node.Visible = position.hasValue;
						if (position.hasValue)
						{
							node.TransformModel.Position = position.@value;
						}

					}

				}

			}

		}


		public virtual global::Evtero.MVC.Index indexOf(object data)
		{
			global::Evtero.MVC.IDataModel model = this.DataModel;
			int rows = ( (( model == null )) ? (0) : (model.RowsCount) );
			// At least one column, so a model that reports zero columns is still searched in
			// column 0.
			int columns = ( (( model == null )) ? (0) : (global::System.Math.Max(1, model.ColumnsCount)) );
			for (int row = 0; row < rows; row++)
			{
				for (int column = 0; column < columns; column++)
				{
					global::Evtero.MVC.Index index = new global::Evtero.MVC.Index(row, column);
					// Compares object references, so only the same instance matches, not an equal
					// copy.
					if (( model.Data(index) == data ))
					{
						return index;
					}

				}

			}

			// Returns (-1, -1) when the item is not in the model or when there is no model.
			return new global::Evtero.MVC.Index(-1, -1);
		}

	}


	/// <summary>
	/// What addStickyItem keeps for each item: the data, both optional positions and the extra
	/// view.
	/// </summary>
	public class StickyItem
	{
		public StickyItem(object data, global::haxe.lang.Null<global::Evtero.Vector2D> topPosition, global::haxe.lang.Null<global::Evtero.Vector2D> bottomPosition, global::Evtero.MVC.IScrollItem view)
		{
			this.data = data;
			this.topPosition = topPosition;
			this.bottomPosition = bottomPosition;
			this.view = view;
		}


		public object data;

		public global::haxe.lang.Null<global::Evtero.Vector2D> topPosition;

		public global::haxe.lang.Null<global::Evtero.Vector2D> bottomPosition;

		public global::Evtero.MVC.IScrollItem view;

	}
}
