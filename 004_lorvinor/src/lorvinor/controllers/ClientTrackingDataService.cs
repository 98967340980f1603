/*
 * Builds one tracking request from values the app data provider holds and sends it once through
 * the service communicator. A continuation function then turns the communicator's task into the
 * bool the caller receives. Both collaborators are set by the static constructor helper, and
 * postTrackingData reads them without checks, so they must be set before it is called.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Posts the install's tracking data to the game server once per launch
	/// (PostClientTrackingDataOnLaunch): the attribution tracker's ids, the campaign and click the
	/// app was installed from, and the device. The task tells whether the server took it.
	/// </summary>
	public class ClientTrackingDataService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// This constructor body sets no fields, so both collaborators stay null until they are
		/// assigned some other way.
		/// </summary>
		public ClientTrackingDataService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ClientTrackingDataService(global::lorvinor.servercommunication.ServiceCommunicator serviceCommunicator, global::lorvinor.data.providers.AppDataProvider appDataProvider)
		{
			// All field setup happens in the static helper below, so the two constructors share no
			// code.
			global::lorvinor.controllers.ClientTrackingDataService.__hx_ctor_pf_controllers_ClientTrackingDataService(this, serviceCommunicator, appDataProvider);
		}
		
		
		public static void __hx_ctor_pf_controllers_ClientTrackingDataService(global::lorvinor.controllers.ClientTrackingDataService __hx_this, global::lorvinor.servercommunication.ServiceCommunicator serviceCommunicator, global::lorvinor.data.providers.AppDataProvider appDataProvider)
		{
			__hx_this._serviceCommunicator = serviceCommunicator;
			__hx_this._appDataProvider = appDataProvider;
		}
		
		
		public global::lorvinor.servercommunication.ServiceCommunicator _serviceCommunicator;
		
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		/// <summary>
		/// Every field is copied from the app data provider at call time, so values changed after
		/// this call are not sent.
		/// </summary>
		public virtual global::hxasync.Task<bool> postTrackingData(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::lorvinor.data.dto.PostClientTrackingRequestDTO data = new global::lorvinor.data.dto.PostClientTrackingRequestDTO();
			data.trackerId = this._appDataProvider.trackerId;
			data.trackerDeviceId = this._appDataProvider.trackerDeviceId;
			data.trackerCampaignId = this._appDataProvider.campaignId;
			data.trackerClickId = this._appDataProvider.clickId;
			// The click id is written to both trackerClickId and clickid, so the server receives
			// it under both names.
			data.clickid = this._appDataProvider.clickId;
			data.openUDID = this._appDataProvider.openUdid;
			data.deviceId = this._appDataProvider.udid;
			data.deviceType = this._appDataProvider.deviceType;
			data.appModification = this._appDataProvider.appModification;
			// The caller's cancellation token reaches only the post call; the continuation is
			// given a default token and a default executor.
			return this._serviceCommunicator.postClientTrackOnLaunchAsync(data, cancellationToken).continueWith<bool>(new global::lorvinor.controllers.ClientTrackingDataService_postTrackingData_42__Fun(), default(global::hxasync.cancellation.CancellationToken), default(global::hxasync.executors.TaskExecutor));
		}
		
		
	}
}
