/*
 * Reads a version suffix from dynamic config for a config key and a scene path, and falls back to
 * parent paths when the exact key is missing. Keys are built as configKey, the key delimiter, then
 * the path segments joined by the path delimiter. The lookup strips one trailing segment per
 * failed attempt and finally tries the bare config key. A callback writes any found value into a
 * one-element array that getVersionSuffix returns from. The delimiters are instance fields set
 * during initialisation and can be changed through reflection.
 */
using System;
using haxe.lang;


namespace lorvinor.common.resources
{
	public class VersionSuffixProviderWithFallbackToParent : global::haxe.lang.HxObject, global::lorvinor.common.resources.IVersionSuffixProvider
	{
		public    VersionSuffixProviderWithFallbackToParent(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    VersionSuffixProviderWithFallbackToParent(global::lorvinor.dynamicconfig.IRawDynamicConfig rawDynamicConfig)
		{
			global::lorvinor.common.resources.VersionSuffixProviderWithFallbackToParent.__hx_ctor_pf_common_resources_VersionSuffixProviderWithFallbackToParent(this, rawDynamicConfig);
		}
		
		
		/// <summary>
		/// Sets the delimiters to ":" and "/" before storing the config, so key building works
		/// right after construction.
		/// </summary>
		public static    void __hx_ctor_pf_common_resources_VersionSuffixProviderWithFallbackToParent(global::lorvinor.common.resources.VersionSuffixProviderWithFallbackToParent __hx_this, global::lorvinor.dynamicconfig.IRawDynamicConfig rawDynamicConfig)
		{
			__hx_this.CONFIG_KEY_AND_SCENE_DELIMITER = ":";
			__hx_this.SCENE_PATH_DELIMITER = "/";
			__hx_this._rawDynamicConfig = rawDynamicConfig;
		}
		
		/// <summary>
		/// With configKey "ver" and scenePath "a/b/c", it tries "ver:a/b/c", "ver:a/b", "ver:a" and
		/// then "ver", stopping at the first key that tryGetString accepts. The bare key is still
		/// tried once after the last segment is removed, because tryGetString is checked before the
		/// length test.
		/// </summary>
		public virtual    string getVersionSuffix(string configKey, string scenePath)
		{
			// A one-element array lets the callback write the found value back into this method.
			// It starts as an empty string, which is returned if the callback never runs.
			string[] result = new string[]{""};
			#line 26 "VersionSuffixProviderWithFallbackToParent.hx"
			string fullKey = this.getFullKey(configKey, scenePath);
			// The segments are split once and then shortened from the end; each pop makes the next
			// key one directory higher.
			global::Array<object> path_parts = global::haxe.lang.StringExt.split(scenePath, this.SCENE_PATH_DELIMITER);
			while (( ! (this._rawDynamicConfig.tryGetString(fullKey, new global::lorvinor.common.resources.VersionSuffixProviderWithFallbackToParent_getVersionSuffix_90__Fun(result))) && ( path_parts.length > 0 ) ))
			{
				path_parts.pop();
				#line 29 "VersionSuffixProviderWithFallbackToParent.hx"
				// Rebuilds the key from the segments that remain; once none are left, getKey
				// returns the bare config key.
				fullKey = this.getKey(configKey, path_parts);
			}
			#line 32 "VersionSuffixProviderWithFallbackToParent.hx"
			return result[0];
		}
		
		
		/// <summary>
		/// Joins the unsplit scene path, so for a non-empty path it gives the same string as getKey
		/// applied to all its segments.
		/// </summary>
		public virtual    string getFullKey(string configKey, string scenePath)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(configKey, this.CONFIG_KEY_AND_SCENE_DELIMITER), scenePath);
		}
		
		
		/// <summary>
		/// ["a","b"] gives "ver:a/b", and an empty list gives just "ver", with no delimiter.
		/// </summary>
		public virtual    string getKey(string configKey, global::Array<object> pathComponents)
		{
			if (( pathComponents.length > 0 ))
			{
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(configKey, this.CONFIG_KEY_AND_SCENE_DELIMITER), pathComponents.join(this.SCENE_PATH_DELIMITER));
			}
			else
			{
				#line 37 "VersionSuffixProviderWithFallbackToParent.hx"
				return configKey;
			}
		}
		
		
		/// <summary>
		/// Reflective setter for the two delimiters and the config; delimiter values are converted
		/// to strings.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1668031567:
				{
					this.CONFIG_KEY_AND_SCENE_DELIMITER = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 338520448:
				{
					this.SCENE_PATH_DELIMITER = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1810524920:
				{
					this._rawDynamicConfig = ((global::lorvinor.dynamicconfig.IRawDynamicConfig) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter: methods are returned as bound closures, fields as their values, and
		/// unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 589349545:
				{
					return new global::haxe.lang.Closure(this, "getKey", 589349545);
				}
				
				
				case 529727834:
				{
					return new global::haxe.lang.Closure(this, "getFullKey", 529727834);
				}
				
				
				case 1194805651:
				{
					return new global::haxe.lang.Closure(this, "getVersionSuffix", 1194805651);
				}
				
				
				case 1810524920:
				{
					return this._rawDynamicConfig;
				}
				
				
				case 1668031567:
				{
					return this.CONFIG_KEY_AND_SCENE_DELIMITER;
				}
				
				
				case 338520448:
				{
					return this.SCENE_PATH_DELIMITER;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 589349545:
				{
					// The second dynamic argument is cast to an object array before it is passed
					// on as the path segments.
					return this.getKey(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[1]) ))) ));
				}
				
				
				case 529727834:
				{
					return this.getFullKey(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 1194805651:
				{
					return this.getVersionSuffix(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("_rawDynamicConfig");
			baseArr.push("CONFIG_KEY_AND_SCENE_DELIMITER");
			baseArr.push("SCENE_PATH_DELIMITER");
			base.__hx_getFields(baseArr);
		}
		
		public string SCENE_PATH_DELIMITER;
		
		public string CONFIG_KEY_AND_SCENE_DELIMITER;
		
		public global::lorvinor.dynamicconfig.IRawDynamicConfig _rawDynamicConfig;
	}
}
