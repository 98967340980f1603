namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Immediate invite friends": the player's invite link is shared at once, without the invite
	/// friends popup.
	/// </summary>
	public class ImmediateInviteFriendsInAppController : global::lorvinor.serverpopup.inapp.InviteFriendsInAppController
	{
		public ImmediateInviteFriendsInAppController(global::britevex.shared.ControllerFactory controllerFactory) : base(controllerFactory)
		{
		}

		public override void startInvite()
		{
			this._inviteFriendsController.inviteImmediately();
		}
	}
}
