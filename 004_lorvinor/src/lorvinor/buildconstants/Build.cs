/*
 * Holds the application version as a static string field; creating a Build object does nothing
 * else.
 */
namespace lorvinor.buildconstants
{
	public class Build : global::haxe.lang.HxObject
	{
		public static string APP_VERSION = "4.38.0";


		public Build(global::haxe.lang.EmptyObject empty)
		{
		}


		public Build()
		{
			global::lorvinor.buildconstants.Build.__hx_ctor_pf_buildconstants_Build(this);
		}


		public static void __hx_ctor_pf_buildconstants_Build(global::lorvinor.buildconstants.Build __hx_this)
		{
		}
	}
}
