/*
 * Single entry point that starts resource loading and returns nothing.
 */
using global::haxe.lang;
namespace lorvinor.common.resources{
	public interface IResourceMonitor : global::haxe.lang.IHxObject
	{
		    void loadResources();
	}
}
