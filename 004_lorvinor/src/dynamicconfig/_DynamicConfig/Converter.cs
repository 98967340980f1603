/*
 * Turns a stored configuration value into a string: null stays null instead of being passed to
 * Std.string, and any other value becomes its Std.string form.
 */
using System;

namespace dynamicconfig._DynamicConfig
{
	public class Converter : haxe.lang.HxObject
	{
		public Converter (global::haxe.lang.EmptyObject __hx_empty)
		{
		}
		public Converter ()
		{
			dynamicconfig._DynamicConfig.Converter.__hx_ctor_dynamicconfig__DynamicConfig_Converter (this);
		}
		public static void __hx_ctor_dynamicconfig__DynamicConfig_Converter (dynamicconfig._DynamicConfig.Converter __hx_this)
		{
		}
		public static string convertToString (object val)
		{
			if (val == null) {
				return default(string);
			}
			return global::Std.@string (val);
		}
	}
}
