/*
 * Shows links; takes no arguments and returns nothing.
 */
using global::haxe.lang;
namespace lorvinor.controllers.facebook.showlinkslogic{
	public interface IShowLinksLogic : global::haxe.lang.IHxObject
	{
		    void showLinks();
	}
}
