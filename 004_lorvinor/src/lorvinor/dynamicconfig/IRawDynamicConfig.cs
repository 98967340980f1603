/*
 * Key-path lookups into raw config in three styles: plain getters, getters with a default value,
 * and tryGet methods that take a Function named out and return a bool.
 */
using global::haxe.lang;
namespace lorvinor.dynamicconfig{
	public interface IRawDynamicConfig : global::haxe.lang.IHxObject
	{
		    string getString(string keyPath);
		
		    bool getBool(string keyPath);
		
		    int getInt(string keyPath);
		
		    string getStringOrDefault(string key, string defaultValue);
		
		    bool getBoolOrDefault(string key, bool defaultValue);
		
		    int getIntOrDefault(string key, int defaultValue);
		
		    bool tryGetString(string keyPath, global::haxe.lang.Function @out);
		
		    bool tryGetInt(string keyPath, global::haxe.lang.Function @out);
		
		    bool tryGetFloat(string keyPath, global::haxe.lang.Function @out);
		
		    bool tryGetBool(string keyPath, global::haxe.lang.Function @out);
	}
}
