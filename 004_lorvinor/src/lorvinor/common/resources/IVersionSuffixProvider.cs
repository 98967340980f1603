/*
 * Maps a config key and a scene path to a version suffix string.
 */
using global::haxe.lang;
namespace lorvinor.common.resources{
	public interface IVersionSuffixProvider : global::haxe.lang.IHxObject
	{
		    string getVersionSuffix(string configKey, string scenePath);
	}
}
