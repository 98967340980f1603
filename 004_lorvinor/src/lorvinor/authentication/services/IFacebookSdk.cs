/*
 * Single-method contract to initialize the SDK; ILoginLogic extends it.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface IFacebookSdk : global::haxe.lang.IHxObject
	{
		    void initSdk();
	}
}
