/*
 * Opens the URL passed as a string and returns nothing.
 */
using global::haxe.lang;
namespace lorvinor.controllers.openurl{
	public interface IOpenUrlLogic : global::haxe.lang.IHxObject
	{
		    void openUrl(string url);
	}
}
