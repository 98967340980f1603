/*
 * Runs the name flow in three steps. onStart checks the service and shows MyNamePopupController
 * seeded with the current display name, onNameChosen sends the chosen name to the server, and
 * onNameUpdated announces it and ends the popup. The chosen name is kept in _newName between the
 * last two steps because the server reply does not carry it.
 */
namespace lorvinor.serverpopup.myname
{
	/// <summary>
	/// The server's popup asking the player's name ("16"), when the name popup service allows it
	/// (in the lobby, once a login): the name taken is sent to the server as the profile's name and,
	/// once the server took it, the player's data carry it (USER_PROFILE_NAME_UPDATED). A popup
	/// not allowed now ends ERROR, so it is not consumed and comes again.
	/// </summary>
	public class MyNameServerController : global::lorvinor.serverpopup.DynamicPopupController
	{
		public MyNameServerController(global::britevex.shared.ControllerFactory controllerFactory, global::lorvinor.serverpopup.myname.IMyNamePopupService myNamePopupService, global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.events.IEventDispatcher eventDispatcher)
		{
			this._controllerFactory = controllerFactory;
			this._myNamePopupService = myNamePopupService;
			this._playerServerCommunicator = playerServerCommunicator;
			this._userDataProvider = userDataProvider;
			this._eventDispatcher = eventDispatcher;
		}

		public global::britevex.shared.ControllerFactory _controllerFactory;

		public global::lorvinor.serverpopup.myname.IMyNamePopupService _myNamePopupService;

		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public global::lorvinor.events.IEventDispatcher _eventDispatcher;

		public global::lorvinor.serverpopup.myname.MyNamePopupController _popupController;

		public global::lorvinor.profile.updateProfile.UpdateProfileData _newName;

		public override void onStart()
		{
			global::lorvinor.serverpopup.myname.MyNamePopupService service = this._myNamePopupService as global::lorvinor.serverpopup.myname.MyNamePopupService;
			// The gate applies only when the service is the concrete MyNamePopupService; any other
			// IMyNamePopupService implementation lets the popup show.
			if (service != null && !service.get_isShowAllowed())
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.ERROR, null);
				return;
			}
			// onPopupShown is reached only past the gate, so a refused popup is never counted as
			// shown.
			this._myNamePopupService.onPopupShown();
			this._popupController = this._controllerFactory.createEx<global::lorvinor.serverpopup.myname.MyNamePopupController>(typeof(global::lorvinor.serverpopup.myname.MyNamePopupController), null).withContext(this.viewContext).build();
			global::lorvinor.data.dto.PokerPlayerDTO user = this._userDataProvider.get_userData();
			// Without loaded user data, the popup starts from an empty name.
			this._popupController.setupName(( user != null ) ? user.DisplayName : "");
			this.addController(this._popupController);
			this._popupController.get_result().continueWith<object>(new global::haxe.lang.Closure(this, "onNameChosen", 494545500), null, null);
		}

		public virtual void onNameChosen(global::hxasync.Task<global::lorvinor.profile.updateProfile.UpdateProfileData> task)
		{
			this.removeController(this._popupController);
			this._popupController.Dispose();
			// A faulted or cancelled popup, or one left without a name, ends CLOSED and sends
			// nothing to the server.
			this._newName = ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value;
			if (this._newName == null)
			{
				this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
				return;
			}
			global::lorvinor.data.dto.PokerPlayerDTO user = this._userDataProvider.get_userData();
			// The update also carries the current image url from user data, or null when no user
			// data is loaded.
			string imageUrl = ( user != null ) ? user.ImageUrl : null;
			this._playerServerCommunicator.postUpdateProfileAsync(this._userDataProvider.userId, this._newName.name, imageUrl, null, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onNameUpdated", 1803895889), null, null);
		}

		public virtual void onNameUpdated(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			// Only a completed task whose result has index 0 leads to the dispatch, which carries
			// the new name.
			if (!task.get_isFaulted() && !task.get_isCancelled() && task.get_result().@value.index == 0)
			{
				this._eventDispatcher.dispatchEvent("USER_PROFILE_NAME_UPDATED", this._newName.name);
			}
			else
			{
				// Every other outcome is logged, with the error attached only for a faulted task;
				// a cancellation or a non-zero result logs without one.
				global::lorvinor.log.PFLog.e("The new name was not taken", task.get_isFaulted() ? task.get_error() : null, null);
			}
			// The popup ends CLOSED with the chosen name as data whether or not the server took
			// it.
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, this._newName);
		}
	}
}
