namespace lorvinor.models
{
	/// <summary>
	/// Table model of a league players table: one row per item (player or separator), one column.
	/// </summary>
	public class LeagueTableModel : global::Evtero.MVC.AbstractTableModel, global::System.IDisposable
	{
		public LeagueTableModel(global::Array<object> items) : base()
		{
			this._items = items;
		}
		
		
		public global::Array<object> _items;
		
		public override int RowsCount
		{
			get
			{
				return this._items.length;
			}
		}
		
		
		public override object Data(global::Evtero.MVC.Index index)
		{
			return this._items[index.Row];
		}
		
		
		/// <summary>
		/// The row of an item; an item that is not in the table gives an invalid index.
		/// </summary>
		public virtual global::Evtero.MVC.Index indexByItemModel(global::lorvinor.models.ILeaguePlayerTableItem itemModel)
		{
			return new global::Evtero.MVC.Index(this._items.indexOf(itemModel, default(global::haxe.lang.Null<int>)), 0);
		}
		
		
		public virtual void Dispose()
		{
			this._items = new global::Array<object>(new object[]{});
		}
		
		
	}
}
