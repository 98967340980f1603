/*
 * Toggles full screen; the call takes no target state.
 */
using global::haxe.lang;
namespace lorvinor.controllers.facebook.fullscreenlogic{
	public interface IToggleFullScreenLogic : global::haxe.lang.IHxObject
	{
		    void toggleFullScreen();
	}
}
