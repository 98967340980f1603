/*
 * Posts the stored popup version for the current user and completes with the server's answer
 * value; set_version must run before the controller starts, since onStart reads _version.
 */
namespace lorvinor.serverpopup
{
	/// <summary>
	/// Tells the server a popup was shown (UpdatePopupConsumption, the popup id as the version), so
	/// it is not sent again; ends with the server's answer.
	/// </summary>
	public class UpdatePopupConsumptionController : global::sydenor.common.controllers.infra.ControllerWithResultBase<object>, global::hxautofac.IInjectable
	{
		public UpdatePopupConsumptionController(global::lorvinor.servercommunication.PlayerServerCommunicator playerServerCommunicator, global::lorvinor.data.providers.UserDataProvider userDataProvider)
		{
			this._playerServerCommunicator = playerServerCommunicator;
			this._userDataProvider = userDataProvider;
		}

		public global::lorvinor.servercommunication.PlayerServerCommunicator _playerServerCommunicator;

		public global::lorvinor.data.providers.UserDataProvider _userDataProvider;

		public double _version;

		/// <summary>
		/// Stores the popup id that onStart sends; if it is never called, _version stays 0 and 0 is
		/// what gets posted.
		/// </summary>
		public virtual double set_version(double version)
		{
			this._version = version;
			return version;
		}

		public override void onStart()
		{
			// The closure calls onConsumptionUpdated by name when the post finishes.
			this._playerServerCommunicator.postUpdatePopupConsumptionAsync(this._userDataProvider.userId, this._version, this.get_stopToken()).continueWith<object>(new global::haxe.lang.Closure(this, "onConsumptionUpdated", 1435948383), null, null);
		}

		public virtual void onConsumptionUpdated(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.ObsoleteCommunicatorResult> task)
		{
			// An unsuccessful task completes with null instead of failing, so callers only see a
			// missing value.
			this.complete(task.get_isSuccessed() ? task.get_result().@value : null);
		}
	}
}
