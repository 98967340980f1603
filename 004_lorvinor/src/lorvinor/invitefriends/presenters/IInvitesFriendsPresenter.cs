/*
 * Disposable invite presenter: sets the invite methods and reward text, and blocks or enables the
 * UI.
 */
using System;
using global::haxe.lang;
namespace lorvinor.invitefriends.presenters{
	
	using IDisposable = global::System.IDisposable;
	public interface IInvitesFriendsPresenter : IDisposable
	{
		    void setupMethods(global::Array<object> inviteMethods);
		
		    void setupReward(string reward);
		
		    void blockUI();
		
		    void enableUI();
	}
}
