/*
 * Provides the app version string and the user agent string.
 */
using global::haxe.lang;
namespace lorvinor.data.memprovider{
	public interface IApplicationManifest : global::haxe.lang.IHxObject
	{
		    string getVersion();
		
		    string getUserAgent();
	}
}
