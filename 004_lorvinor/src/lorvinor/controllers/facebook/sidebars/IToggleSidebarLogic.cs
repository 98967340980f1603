/*
 * Despite the name, the caller passes the wanted visibility as a flag.
 */
using global::haxe.lang;
namespace lorvinor.controllers.facebook.sidebars{
	public interface IToggleSidebarLogic : global::haxe.lang.IHxObject
	{
		    void toggleSidebar(bool visible);
	}
}
