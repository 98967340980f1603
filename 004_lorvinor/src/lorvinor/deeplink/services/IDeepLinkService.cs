/*
 * Turns a link string into a DeepLinkCoupon.
 */
using global::haxe.lang;
namespace lorvinor.deeplink.services{
	public interface IDeepLinkService : global::haxe.lang.IHxObject
	{
		    global::lorvinor.deeplink.model.DeepLinkCoupon processDeepLink(string link);
	}
}
