/*
 * Hosts an InviteFriendsController as a child for one server popup. onStart builds it on this view
 * context, sets its call screen to "serverPopup", adds it, asks it to load the invite methods and
 * waits for its result. onInviteDone then removes it, disposes it and completes.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// The server's invite friends popup ("18"): the invite friends popup opens; the server popup
	/// ends CLOSED once it closed.
	/// </summary>
	public class InviteFriendsServerController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public InviteFriendsServerController(global::britevex.shared.ControllerFactory controllerFactory)
		{
			this._controllerFactory = controllerFactory;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.invitefriends.controllers.InviteFriendsController _inviteFriendsController;

		public override void onStart()
		{
			this._inviteFriendsController = this._controllerFactory.createEx<global::lorvinor.invitefriends.controllers.InviteFriendsController>(typeof(global::lorvinor.invitefriends.controllers.InviteFriendsController), null).withContext(this.viewContext).build();
			// The call screen is set before the child is added or starts loading.
			this._inviteFriendsController.set_callScreen("serverPopup");
			this.addController(this._inviteFriendsController);
			this._inviteFriendsController.loadInviteMethodsData();
			this._inviteFriendsController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onInviteDone", 2084423914), null, null);
		}

		public virtual void onInviteDone(object task)
		{
			// The child's result is not read, so a failed or cancelled invite also ends as CLOSED.
			this.removeController(this._inviteFriendsController);
			this._inviteFriendsController.Dispose();
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}
	}
}
