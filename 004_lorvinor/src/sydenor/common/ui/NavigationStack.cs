namespace sydenor.common.ui
{
	/// <summary>
	/// What the back button closes: the items registered last are cancelled first, one for each
	/// cancelLast. updated tells that an item came or went (an exit popup uses it to stay on top).
	/// </summary>
	public class NavigationStack : global::haxe.lang.HxObject, global::core.INavigationStack, global::hxautofac.IInjectable
	{
		public NavigationStack(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public NavigationStack()
		{
			global::sydenor.common.ui.NavigationStack.__hx_ctor_sf_common_ui_NavigationStack(this);
		}
		
		
		public static void __hx_ctor_sf_common_ui_NavigationStack(global::sydenor.common.ui.NavigationStack __hx_this)
		{
			__hx_this._items = new global::Array<object>();
			__hx_this.updated = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public global::Array<object> _items;
		
		public global::momo.signals.SignalBase0 updated;
		
		public virtual int get_length()
		{
			return this._items.length;
		}
		
		
		public virtual void register(global::core.ICancallable item)
		{
			this._items.push(item);
			this.updated.emit();
		}
		
		
		public virtual void unregister(global::core.ICancallable item)
		{
			if (this._items.@remove(item))
			{
				this.updated.emit();
			}
		}
		
		
		/// <summary>
		/// The last item is cancelled and stays on the stack: its owner unregisters it when it goes.
		/// </summary>
		public virtual bool cancelLast()
		{
			if (( this._items.length == 0 ))
			{
				return false;
			}
			
			((global::core.ICancallable) (this._items[this._items.length - 1]) ).cancel();
			return true;
		}
		
	}
}
