/*
 * Adds no members of its own: its constructor passes EmptyObject to skip the base constructor's
 * work, then runs the base static constructor, so parseConfig runs exactly once per instance.
 */
using global::System.Collections.Generic;
using global::System.Reflection;

namespace dynamicconfig
{
	public class WrapperConfig : dynamicconfig.DynamicConfig
	{
		public WrapperConfig (global::haxe.lang.EmptyObject __hx_empty):base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		public WrapperConfig () :base(global::haxe.lang.EmptyObject.EMPTY)
		{
			dynamicconfig.WrapperConfig.__hx_ctor_dynamicconfig_WrapperConfig (this);
		}
		public static void __hx_ctor_dynamicconfig_WrapperConfig (dynamicconfig.WrapperConfig __hx_this)
		{
			dynamicconfig.DynamicConfig.__hx_ctor_dynamicconfig_DynamicConfig (__hx_this);
		}
	}
}
