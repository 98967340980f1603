/*
 * Two notifications, one for login and one for logout, neither carrying data.
 */
using global::haxe.lang;
namespace lorvinor.authentication.services{
	public interface ILoginNotificationService : global::haxe.lang.IHxObject
	{
		    void notifyLogin();
		
		    void notifyLogout();
	}
}
