/*
 * Reports whether the current session is valid.
 */
using global::haxe.lang;
namespace lorvinor.data.providers{
	public interface ISessionDataProvider : global::haxe.lang.IHxObject
	{
		    bool get_isSessionValid();
	}
}
