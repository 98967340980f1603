namespace lorvinor.controllers.ping
{
	/// <summary>
	/// Pings the game server before the lobby or a table loads, so the connection is awake and the
	/// server communicator has a fresh request time; a ping still running ends when the controller
	/// stops.
	/// </summary>
	public class PingController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public PingController(global::lorvinor.servercommunication.ServiceCommunicator serviceCommunicator)
		{
			this._serviceCommunicator = serviceCommunicator;
		}
		
		
		public global::lorvinor.servercommunication.ServiceCommunicator _serviceCommunicator;
		
		public virtual void ping()
		{
			this._serviceCommunicator.pingAsync(this.get_stopToken());
		}
		
		
	}
}
