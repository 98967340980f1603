namespace lorvinor.servercommunication.maintenance
{
	/// <summary>
	/// The game's service over the application status call, which the root controller takes when
	/// it starts; the status call itself reads a server shut for maintenance as the OFF status.
	/// </summary>
	public class ApplicationStatusService : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		public ApplicationStatusService(global::haxe.lang.EmptyObject empty)
		{
		}


		public ApplicationStatusService(global::lorvinor.servercommunication.maintenance.ApplicationStatusCommunicator communicator)
		{
			global::lorvinor.servercommunication.maintenance.ApplicationStatusService.__hx_ctor_pf_servercommunication_maintenance_ApplicationStatusService(this, communicator);
		}


		public static void __hx_ctor_pf_servercommunication_maintenance_ApplicationStatusService(global::lorvinor.servercommunication.maintenance.ApplicationStatusService __hx_this, global::lorvinor.servercommunication.maintenance.ApplicationStatusCommunicator communicator)
		{
			__hx_this._communicator = communicator;
		}


		public global::lorvinor.servercommunication.maintenance.ApplicationStatusCommunicator _communicator;

	}
}
