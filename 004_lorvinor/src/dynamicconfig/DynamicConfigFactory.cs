/*
 * Keeps a single shared WrapperConfig: the first createConfig call builds it, which parses
 * DevConfig.json, and later calls return that same instance as IDynamicConfig.
 */
using global::System.Collections.Generic;
using global::System.Reflection;

namespace dynamicconfig
{
	public sealed class DynamicConfigFactory : haxe.lang.HxObject
	{
		public static global::dynamicconfig.WrapperConfig _instance;

		public DynamicConfigFactory (global::haxe.lang.EmptyObject __hx_empty)
		{
		}
		public DynamicConfigFactory () 
		{
			dynamicconfig.DynamicConfigFactory.__hx_ctor_dynamicconfig_DynamicConfigFactory (this);
		}
		public static void __hx_ctor_dynamicconfig_DynamicConfigFactory (dynamicconfig.DynamicConfigFactory __hx_this)
		{
		}
		/// <summary>
		/// Errors from loading or parsing the resource therefore surface on the first call.
		/// </summary>
		public static dynamicconfig.IDynamicConfig createConfig ()
		{
			if ((dynamicconfig.DynamicConfigFactory._instance == null)) {
				dynamicconfig.DynamicConfigFactory._instance = new global::dynamicconfig.WrapperConfig();
			}
			return ((global::dynamicconfig.IDynamicConfig) (dynamicconfig.DynamicConfigFactory._instance) );
		}
		/// <summary>
		/// Starts empty so the first createConfig call does the work.
		/// </summary>
		static DynamicConfigFactory () {
			dynamicconfig.DynamicConfigFactory._instance = null;
		}
	}
}
