/*
 * Runs the invite-friends flow as a child controller: runAction builds it, tags its call screen as
 * "inApp", starts loading the invite methods and waits for its result. onInviteDone then detaches
 * and disposes it.
 */
namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// "Invite friends": the invite friends popup opens; the popup ends when it closed.
	/// </summary>
	public class InviteFriendsInAppController : global::lorvinor.serverpopup.inapp.InAppActionController
	{
		public InviteFriendsInAppController(global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.invitefriends.controllers.InviteFriendsController _inviteFriendsController;

		public override void runAction()
		{
			this._inviteFriendsController = this._controllerFactory.createEx<global::lorvinor.invitefriends.controllers.InviteFriendsController>(typeof(global::lorvinor.invitefriends.controllers.InviteFriendsController), null).withContext(this.viewContext).build();
			this._inviteFriendsController.set_callScreen("inApp");
			// startInvite is virtual, so a subclass can change what starts the flow; here it only
			// loads the invite methods data.
			this.startInvite();
			this.addController(this._inviteFriendsController);
			this._inviteFriendsController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onInviteDone", 2084423914), null, null);
		}

		public virtual void startInvite()
		{
			this._inviteFriendsController.loadInviteMethodsData();
		}

		/// <summary>
		/// The task argument is never read, so a finished, faulted or cancelled invite flow all end
		/// this popup CLOSED.
		/// </summary>
		public virtual void onInviteDone(object task)
		{
			this.removeController(this._inviteFriendsController);
			this._inviteFriendsController.Dispose();
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
