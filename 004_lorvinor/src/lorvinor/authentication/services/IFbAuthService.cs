/*
 * Facebook login that returns FbAuthServiceResult; refreshAccessToken is a Haxe Null<bool>, so it
 * may be omitted.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface IFbAuthService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<global::lorvinor.authentication.services.data.FbAuthServiceResult> login(global::haxe.lang.Null<bool> refreshAccessToken);
	}
}
