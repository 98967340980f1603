/*
 * Loads every top-level field of the embedded DevConfig.json resource into a string-keyed map when
 * constructed, also recording the field names, and answers lookups by exact key. getString calls
 * getInternal, which throws if the map was never built or the key is absent, then turns the stored
 * value into a string through Converter. The __hx_ overrides let the Haxe runtime read, write and
 * call the members by name hash.
 */
using System;
using global::System.Collections.Generic;
using global::System.Reflection;

namespace dynamicconfig
{
	public class DynamicConfig : haxe.lang.HxObject, IDynamicConfig
	{
		/// <summary>
		/// Field names in the order Reflect.fields returned them; filled only by parseConfig.
		/// </summary>
		public global::Array<object> _allKeys;
		/// <summary>
		/// Null until parseConfig runs; getInternal checks this before any lookup.
		/// </summary>
		public global::haxe.ds.StringMap _config;

		/// <summary>
		/// Skips parseConfig, so the map stays null; subclasses use this constructor and call the
		/// static constructor themselves.
		/// </summary>
		public DynamicConfig (global::haxe.lang.EmptyObject __hx_empty)
		{
		}
		public DynamicConfig () 
		{
			dynamicconfig.DynamicConfig.__hx_ctor_dynamicconfig_DynamicConfig (this);
		}
		public static void __hx_ctor_dynamicconfig_DynamicConfig (dynamicconfig.DynamicConfig __hx_this)
		{
			__hx_this.parseConfig ();
		}
		/// <summary>
		/// Every log call here comes from parseConfig, so the method name is fixed and only the
		/// line number varies.
		/// </summary>
		static global::haxe.lang.DynamicObject posInfos (double lineNumber)
		{
			return new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"parseConfig", "dynamicconfig.DynamicConfig", "DynamicConfig.hx"}, new int[]{1981972957}, new double[]{lineNumber});
		}
		public virtual string getString (string keyPath)
		{
			// A key stored with a null value yields null rather than a string.
			return dynamicconfig._DynamicConfig.Converter.convertToString (this.getInternal (keyPath));
		}
		public virtual object getInternal (string keyPath)
		{
			if ((this._config == null)) {
				throw haxe.lang.HaxeException.wrap (new momo.cs.errors.InvalidOperationException ("Not initialized. Call method \'Build\' first"));
			}
			// Keys must match exactly; an unknown key throws instead of returning null.
			if ((!momo.cs._CsDictionary.CsDictionary_Impl_.containsKey<object, object>(((haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>((global::haxe.IMap) (object) this._config))), keyPath))) {
				throw haxe.lang.HaxeException.wrap (new momo.cs.errors.ArgumentException (momo.utils.FormatUtil.formatSingle ("DynamicConfig keypath \'{0}\' is invalid.", ((object) (keyPath))), default(string), default(momo.cs.errors.CsException)));
			}
			// Returns the value as the JSON parser produced it, so nested objects and arrays are
			// not flattened.
			return momo.cs._CsDictionary.CsDictionary_Impl_.@get<object, object>(((haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>((global::haxe.IMap) (object) this._config))), keyPath).value;
		}
		public virtual void parseConfig ()
		{
			global::momo.debug.Debug._logger.@__log("Dynamic config::parseConfig", 16, posInfos(81.0));
			// Both collections are replaced, so a repeated call discards earlier keys before
			// reloading.
			this._allKeys = new global::Array<object>(new object[]{});
			this._config = new global::haxe.ds.StringMap<object>();
			global::momo.debug.Debug._logger.@__log("DynamicConfig::parseConfig: using DevConfig", 16, posInfos(108.0));
			// Only DevConfig.json is read here, and only its top-level fields become keys.
			object data = new global::haxe.format.JsonParser(global::haxe.Resource.getString("DevConfig.json")).parseRec();
			{
				int index = 0;
				global::Array<object> keys = global::Reflect.fields(data);
				while ((index < keys.length)) {
					string key = global::haxe.lang.Runtime.toString(keys[index]);
					++index;
					object value = global::Reflect.@field(data, key);
					// Logs each key with the string form of its value.
					string str = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("--- ", key), " => "), global::Std.@string(value));
					global::momo.debug.Debug._logger.@__log(str, 16, posInfos(128.0));
					this._allKeys.push(((object) (key)));
					global::haxe.IMap map = (global::haxe.IMap) (object) this._config;
					string mapKey = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.tryGetStructKey<object, object>(((haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(map))), key));
					// set is invoked by name and hash through the runtime, storing the value under
					// mapKey.
					global::haxe.lang.Runtime.callField(map, "set", 5741474, new global::Array<object>(new object[]{mapKey, value}));
				}
			}
		}
		/// <summary>
		/// Assignments by hash reach _allKeys or _config; other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 185337142:
				{
					this._allKeys = ((global::Array<object>) (global::Array<object>.__hx_cast<object>((global::Array) (value))) );
					return value;
				}
				
				case 910780513:
				{
					this._config = ((global::haxe.ds.StringMap) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// Method names yield closures bound to this instance; the two fields return their current
		/// values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1125057365:
				{
					return new global::haxe.lang.Closure(this, "parseConfig", 1125057365);
				}
				
				case 1315580403:
				{
					return new global::haxe.lang.Closure(this, "getInternal", 1315580403);
				}
				
				case 226931207:
				{
					return new global::haxe.lang.Closure(this, "getString", 226931207);
				}
				
				case 910780513:
				{
					return this._config;
				}
				
				case 185337142:
				{
					return this._allKeys;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		/// <summary>
		/// parseConfig returns nothing, so its case breaks out and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash) {
				case 1125057365:
				{
					this.parseConfig();
					break;
				}
				
				case 1315580403:
				{
					return this.getInternal(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 226931207:
				{
					return this.getString(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		public override void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("_config");
			baseArr.push("_allKeys");
			baseArr.push("allKeys");
			base.__hx_getFields(baseArr);
		}
	}
}
