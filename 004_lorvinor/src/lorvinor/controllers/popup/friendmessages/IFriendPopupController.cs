/*
 * Close-only popup contract; unlike most interfaces here, it does not extend IHxObject.
 */
using global::haxe.lang;
namespace lorvinor.controllers.popup.friendmessages{
	public interface IFriendPopupController
	{
		    void close();
	}
}
