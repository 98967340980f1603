/*
 * Read-only settings for resource monitoring: a test scene, reload flags for validation and
 * loading errors, a version suffix and a package path.
 */
using global::haxe.lang;
namespace lorvinor.common.resources{
	public interface IResourceMonitorConfig : global::haxe.lang.IHxObject
	{
		    global::lorvinor.common.resources.TestScene get_testScene();
		
		    bool get_reloadOnValidationError();
		
		    bool get_reloadOnLoadingError();
		
		    string get_versionSuffix();
		
		    string get_packagePath();
	}
}
