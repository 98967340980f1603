/*
 * Reads values from DynamicConfigWrapper by key path. The plain get methods pass through with no
 * default, and the OrDefault methods wrap the caller's default. The try methods all start from the
 * string form of the value, call the out function only when that value is usable, and return
 * whether they did.
 */
namespace lorvinor.dynamicconfig
{
	/// <summary>
	/// The dynamic config read by key path (for example "facebook:app_id"), through the project
	/// config wrapper, which keeps the values of the player's login type only. An absent key gives
	/// null, false or 0, or the default given; the try methods report whether the key had a value
	/// and hand it to the out callback.
	/// </summary>
	public class RawDynamicConfig : global::haxe.lang.HxObject, global::lorvinor.dynamicconfig.IRawDynamicConfig, global::hxautofac.IInjectable
	{
		public RawDynamicConfig(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public RawDynamicConfig(global::lorvinor.dynamicconfig.DynamicConfigWrapper config)
		{
			global::lorvinor.dynamicconfig.RawDynamicConfig.__hx_ctor_lorvinor_dynamicconfig_RawDynamicConfig(this, config);
		}
		
		
		public static void __hx_ctor_lorvinor_dynamicconfig_RawDynamicConfig(global::lorvinor.dynamicconfig.RawDynamicConfig __hx_this, global::lorvinor.dynamicconfig.DynamicConfigWrapper config)
		{
			__hx_this._config = config;
		}
		
		
		public global::lorvinor.dynamicconfig.DynamicConfigWrapper _config;
		
		public virtual string getString(string keyPath)
		{
			return this._config.getStringParameter(keyPath, default(string));
		}
		
		
		public virtual bool getBool(string keyPath)
		{
			// An empty Null<bool> passes no default to the wrapper.
			return this._config.getBoolParameter(keyPath, default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual int getInt(string keyPath)
		{
			return this._config.getIntParameter(keyPath, default(global::haxe.lang.Null<int>));
		}
		
		
		public virtual string getStringOrDefault(string key, string defaultValue)
		{
			return this._config.getStringParameter(key, defaultValue);
		}
		
		
		public virtual bool getBoolOrDefault(string key, bool defaultValue)
		{
			return this._config.getBoolParameter(key, new global::haxe.lang.Null<bool>(defaultValue, true));
		}
		
		
		public virtual int getIntOrDefault(string key, int defaultValue)
		{
			return this._config.getIntParameter(key, new global::haxe.lang.Null<int>(defaultValue, true));
		}
		
		
		public virtual bool tryGetString(string keyPath, global::haxe.lang.Function @out)
		{
			string value = this.getString(keyPath);
			if (value == null)
			{
				return false;
			}
			// The string goes in the object slot, with 0.0 in the unused number slot.
			@out.__hx_invoke1_o(0.0, value);
			return true;
		}
		
		
		public virtual bool tryGetInt(string keyPath, global::haxe.lang.Function @out)
		{
			// Std.parseInt reads the text, so "42" calls out with 42, while null or "abc" give no
			// value and the method returns false.
			global::haxe.lang.Null<int> value = global::Std.parseInt(this.getString(keyPath));
			if (!value.hasValue)
			{
				return false;
			}
			// The int goes in the number slot, and Runtime.undefined marks the object slot as
			// unused.
			@out.__hx_invoke1_o((double) value.value, global::haxe.lang.Runtime.undefined);
			return true;
		}
		
		
		public virtual bool tryGetFloat(string keyPath, global::haxe.lang.Function @out)
		{
			string text = this.getString(keyPath);
			if (text == null)
			{
				return false;
			}
			double value = global::Std.parseFloat(text);
			// NaN marks text that is not a number: "1.5" calls out with 1.5, while "abc" returns
			// false.
			if (double.IsNaN(value))
			{
				return false;
			}
			@out.__hx_invoke1_o(value, global::haxe.lang.Runtime.undefined);
			return true;
		}
		
		
		public virtual bool tryGetBool(string keyPath, global::haxe.lang.Function @out)
		{
			if (this.getString(keyPath) == null)
			{
				return false;
			}
			// Presence is checked on the string form, but the value handed on comes from getBool,
			// so a present key whose text getBool reads as false still returns true.
			@out.__hx_invoke1_o(0.0, this.getBool(keyPath));
			return true;
		}
		
		
	}
}
