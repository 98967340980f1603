/*
 * Sends one GET call, getParams, to the redirector's API address. It carries the device's tracker
 * id, advertising id and udid, and the reply is parsed as RedirectorParamsDto. Apart from sending
 * the ids, the call does not depend on any state of its own, so it can run whenever the app data
 * provider holds them.
 */
namespace lorvinor.redirector
{
	/// <summary>
	/// Asks the redirector service (RedirectorServiceUrl) for what it kept of the link that brought
	/// this device in. It is asked before login, so the request carries no session; the reply is a
	/// RedirectorParamsDto.
	/// </summary>
	public class RedirectorService : global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator, global::hxautofac.IInjectable
	{
		/// <summary>
		/// This constructor calls no setup, so the fields below stay null and getParams would fail
		/// until the other constructor's setup has run.
		/// </summary>
		public RedirectorService(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RedirectorService(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider, global::lorvinor.data.providers.AppDataProvider appDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// All the setup is done in the static routine below, and base-class setup runs there
			// first.
			global::lorvinor.redirector.RedirectorService.__hx_ctor_pf_redirector_RedirectorService(this, requestManager, eventDispatcher, requestFactory, uriProvider, appDataProvider);
		}
		
		
		public static void __hx_ctor_pf_redirector_RedirectorService(global::lorvinor.redirector.RedirectorService __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.servercommunication.TelraniaRequestFactory requestFactory, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider, global::lorvinor.data.providers.AppDataProvider appDataProvider)
		{
			// The base communicator gets the request manager and event dispatcher before this
			// class sets its own fields.
			global::lorvinor.servercommunication.@base.TelraniaServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaServiceCommunicator(__hx_this, requestManager, eventDispatcher);
			__hx_this._requestFactory = requestFactory;
			__hx_this._uriProvider = uriProvider;
			__hx_this._appDataProvider = appDataProvider;
		}
		
		
		public global::lorvinor.servercommunication.TelraniaRequestFactory _requestFactory;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public global::lorvinor.data.providers.AppDataProvider _appDataProvider;
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getParams(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The ids are read when the call is made, not when the service is built, so ids the
			// provider fills in later still go out. trackerDeviceId is sent as appsflyerId and
			// advertisementId as advertiserId.
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage message = this._requestFactory.createApiRequestWithParameters(this._uriProvider.getRedirectorServiceApiUrl(), "getParams", new global::lorvinor.redirector.data.RedirectorParamsRequestDto(this._appDataProvider.trackerDeviceId, this._appDataProvider.advertisementId, this._appDataProvider.udid), global::lorvinor.servercommunication.PFRequestMethod.GET);
			// The reply type given here tells processRequest what type to parse the response into;
			// the task's result is a CommunicatorResult wrapping it.
			return this.processRequest<object>(message, typeof(global::lorvinor.redirector.data.RedirectorParamsDto), cancellationToken, default(global::lorvinor.events.IEventDispatcher));
		}
		
		
	}
}
