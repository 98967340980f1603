namespace lorvinor.models
{
	/// <summary>
	/// The server configurations of the config select popup as a one-column list; at most one of
	/// them is checked, and that one is the selected configuration.
	/// </summary>
	public class ConfigSelectModel : global::Evtero.MVC.AbstractTableModel, global::hxautofac.IInjectable
	{
		public ConfigSelectModel() : base()
		{
			this._items = new global::Array<object>(new object[]{});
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
		/// Replaces the list with one unchecked option per configuration.
		/// </summary>
		public virtual void setServers(global::Array<object> servers)
		{
			this._items = new global::Array<object>(new object[]{});
			int _g = 0;
			while (( _g < servers.length ))
			{
				global::lorvinor.models.ConfigSelectOptionListItemModel item = new global::lorvinor.models.ConfigSelectOptionListItemModel(((global::lorvinor.config.ConfigDto) (servers[_g]) ));
				++_g;
				item.checkedChanged.@add(new global::haxe.lang.Closure(this, "onItemCheckedChanged", 1168774655));
				this._items.push(item);
			}
			
		}
		
		
		public virtual void onItemCheckedChanged(object changed)
		{
			if ( ! (((global::lorvinor.models.ConfigSelectOptionListItemModel) (changed) ).get_checked()) )
			{
				return;
			}
			
			int _g = 0;
			while (( _g < this._items.length ))
			{
				global::lorvinor.models.ConfigSelectOptionListItemModel item = ((global::lorvinor.models.ConfigSelectOptionListItemModel) (this._items[_g]) );
				++_g;
				if (( ( item != changed ) && item.get_checked() ))
				{
					item.setChecked(false, new global::haxe.lang.Null<bool>(true, true));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The configuration of the checked option; null while none is checked.
		/// </summary>
		public virtual global::lorvinor.config.ConfigDto get_selectedConfig()
		{
			int _g = 0;
			while (( _g < this._items.length ))
			{
				global::lorvinor.models.ConfigSelectOptionListItemModel item = ((global::lorvinor.models.ConfigSelectOptionListItemModel) (this._items[_g]) );
				++_g;
				if (item.get_checked())
				{
					return item.config;
				}
				
			}
			
			return null;
		}
	}
}
