namespace lorvinor.models
{
	/// <summary>
	/// A server configuration offered in the config select popup, and whether it is the checked
	/// one. Checking it (unless silently) tells the list, which unchecks the others.
	/// </summary>
	public class ConfigSelectOptionListItemModel : global::haxe.lang.HxObject
	{
		public ConfigSelectOptionListItemModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ConfigSelectOptionListItemModel(global::lorvinor.config.ConfigDto config)
		{
			global::lorvinor.models.ConfigSelectOptionListItemModel.__hx_ctor_pf_models_ConfigSelectOptionListItemModel(this, config);
		}
		
		
		public static void __hx_ctor_pf_models_ConfigSelectOptionListItemModel(global::lorvinor.models.ConfigSelectOptionListItemModel __hx_this, global::lorvinor.config.ConfigDto config)
		{
			__hx_this.config = config;
			__hx_this._checked = false;
			__hx_this.checkedChanged = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		
		public global::lorvinor.config.ConfigDto config;
		
		public bool _checked;
		
		public global::momo.signals.SignalBase1<object> checkedChanged;
		
		/// <summary>
		/// The name shown for the configuration: its visual name, or its name when it has none.
		/// </summary>
		public virtual string get_configName()
		{
			return ( global::momo.cs._CsString.CsString_Impl_.isNullOrEmpty(this.config.visualName) ? (this.config.name) : (this.config.visualName) );
		}
		
		
		public virtual bool get_checked()
		{
			return this._checked;
		}
		
		
		public virtual void setChecked(bool @checked, global::haxe.lang.Null<bool> silent)
		{
			this._checked = @checked;
			if ( ! (( silent.hasValue && silent.@value )) )
			{
				this.checkedChanged.emit(this);
			}
			
		}
	}
}
