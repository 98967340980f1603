/*
 * Reads configuration strings looked up by key path.
 */
namespace dynamicconfig
{
	public interface IDynamicConfig : global::haxe.lang.IHxObject
	{
		string getString(string keyPath);
		
	}
}
