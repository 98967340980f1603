/*
 * Login contract that extends IFacebookSdk, so implementers also provide initSdk; login takes a
 * scope list and a force flag.
 */
using System;
using global::haxe.lang;
namespace lorvinor.authentication.logic{
	
	
	public interface ILoginLogic : global::haxe.lang.IHxObject, global::lorvinor.authentication.services.IFacebookSdk
	{
		    void login(global::Array<object> scopeList, bool force);
		
		    global::hxasync.Task<object> shouldEnterCredentials();
		
		    void logout();
	}
}
