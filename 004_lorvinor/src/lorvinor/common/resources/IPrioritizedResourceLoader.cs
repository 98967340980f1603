/*
 * Queues resource packages by name and version suffix, optionally at top priority; notifies
 * subscribed listener functions; and removes packages or cached package versions.
 */
using global::haxe.lang;
namespace lorvinor.common.resources{
	public interface IPrioritizedResourceLoader : global::haxe.lang.IHxObject
	{
		    void subscribe(global::haxe.lang.Function listener);
		
		    void unsubscribe(global::haxe.lang.Function listener);
		
		    bool deletePreviousVersionPackagesFromCache(string packageName, string actualVersionSuffix);
		
		    /// <summary>
		    /// topPriority is a Haxe Null&lt;bool&gt;, so it may be left unset.
		    /// </summary>
		    void addPackageToQueue(string packageName, string versionSuffix, global::haxe.lang.Null<bool> topPriority);
		
		    bool deletePackageFromCache(string packageName, string versionSuffix);
		
		    void removePackage(string packageName);
	}
}
