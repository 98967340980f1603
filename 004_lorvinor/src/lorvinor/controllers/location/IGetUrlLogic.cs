/*
 * Returns a location URL as a string and takes no arguments.
 */
using global::haxe.lang;
namespace lorvinor.controllers.location{
	public interface IGetUrlLogic : global::haxe.lang.IHxObject
	{
		    string getLocationUrl();
	}
}
