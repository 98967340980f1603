/*
 * Invite presenter that also provides its Popup, typed with a Unit result.
 */
using System;
using global::haxe.lang;
namespace lorvinor.invitefriends.presenters{
	
	using IDisposable = global::System.IDisposable;
	public interface IInvitesFriendsPopupPresenter : IInvitesFriendsPresenter, IDisposable
	{
		    global::sydenor.common.ui.Popup<global::Unit> getPopup();
	}
}
