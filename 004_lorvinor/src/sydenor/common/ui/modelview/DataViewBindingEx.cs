namespace sydenor.common.ui.modelview
{
	/// <summary>
	/// A table's binding of data to views, filled in by subclasses: bind maps a data class to the
	/// view class that shows it and to the function (view, data, row) that fills the view, and
	/// registerViewFactory gives the function that makes a view of a view class. A data class with
	/// no view, or a view class with no factory, makes no item.
	/// </summary>
	public class DataViewBindingEx : global::haxe.lang.HxObject, global::Evtero.MVC.IDataViewBinding
	{
		public DataViewBindingEx(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DataViewBindingEx()
		{
			global::sydenor.common.ui.modelview.DataViewBindingEx.__hx_ctor_sf_common_ui_modelview_DataViewBindingEx(this);
		}
		
		
		public static void __hx_ctor_sf_common_ui_modelview_DataViewBindingEx(global::sydenor.common.ui.modelview.DataViewBindingEx __hx_this)
		{
			__hx_this._dataTypeToViewType = new global::momo.utils.ClassMap<object, object>();
			__hx_this._dataViewBinding = new global::momo.utils.ClassMap<object, object>();
			__hx_this._viewFactories = new global::momo.utils.ClassMap<object, object>();
		}
		
		
		public global::momo.utils.ClassMap<object, object> _dataTypeToViewType;
		
		public global::momo.utils.ClassMap<object, object> _dataViewBinding;
		
		public global::momo.utils.ClassMap<object, object> _viewFactories;
		
		public virtual void registerViewFactory<TView>(global::System.Type viewType, global::haxe.lang.Function factory)
		{
			this._viewFactories.@set(viewType, factory);
		}
		
		
		public virtual global::Evtero.MVC.IScrollItem CreateView(global::System.Type dataType)
		{
			if (( ( dataType == null ) || ! (this._dataTypeToViewType.exists(dataType)) ))
			{
				return null;
			}
			
			object viewType = this._dataTypeToViewType.@get(dataType).@value;
			global::haxe.lang.Function factory = ((global::haxe.lang.Function) (this._viewFactories.@get(viewType).@value) );
			if (( factory == null ))
			{
				return null;
			}
			
			return ((global::Evtero.MVC.IScrollItem) (factory.__hx_invoke0_o()) );
		}
		
		
		public virtual void BindView(global::Evtero.MVC.IScrollItem view, object data, global::Evtero.MVC.Index index)
		{
			if (( data == null ))
			{
				return;
			}
			
			global::haxe.lang.Function fill = ((global::haxe.lang.Function) (this._dataViewBinding.@get(data.GetType()).@value) );
			if (( fill != null ))
			{
				fill.__hx_invoke3_o(0.0, view, 0.0, data, ((double) (index.Row) ), global::haxe.lang.Runtime.undefined);
			}
			
		}
		
	}
}
