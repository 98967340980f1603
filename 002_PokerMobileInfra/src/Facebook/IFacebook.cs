/*
 * Facebook client contract: Init with settings, then authenticate, log out, request a fresh token
 * or show the invite dialog. Results arrive through events rather than return values.
 * Authentication and invites each have separate success, failure and cancel events, so callers
 * need all three to observe each outcome.
 */
using System;
using System.Collections.Generic;

namespace Poker.Mobile.Infra.Facebook
{
	public interface IFacebook : IDisposable
	{
		void Init(FacebookSettings settings);

		void Logout();

		void Authenticate(string[] permissions = null, bool ignoreCachedToken = false);
		void ShowInviteFriendsDialog(string title, string message, Recipients recipients, string metaData);
		void CheckIfNeedsNewToken();

		event Action DialogOpened;
		event Action DialogClosed;
		event Action<string, string> AuthenticationSuccess;
		event Action<string> AuthenticationFailed;
		event Action AuthenticationCancelled;
		event Action<string[]> FriendsInviteSuccess;
		event Action<string> FriendsInviteFailed;
		event Action FriendsInviteCancelled;
		event Action FriendsInvitePermissionCancelled;
		event Action<bool> NeedsAccessToken;
		event Action LoginReached;
		event Action<IEnumerable<string>> LoginCompleted;
	}
}
