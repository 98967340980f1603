/*
 * Reads an int A/B test value by name, with an optional Null<int> default.
 */
using global::haxe.lang;
namespace lorvinor.data.providers{
	public interface IAbTestProvider : global::haxe.lang.IHxObject
	{
		    int getTestValue(string testName, global::haxe.lang.Null<int> defaultValue);
	}
}
