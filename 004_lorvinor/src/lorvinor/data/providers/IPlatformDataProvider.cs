/*
 * Sets up platform data asynchronously and reports internet status as a string.
 */
using global::haxe.lang;
namespace lorvinor.data.providers{
	public interface IPlatformDataProvider : global::haxe.lang.IHxObject
	{
		    string get_internetStatus();
		
		    global::hxasync.Task<global::Unit> setupPlatformData();
	}
}
