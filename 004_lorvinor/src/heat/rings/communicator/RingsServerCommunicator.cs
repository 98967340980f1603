/*
 * Adds two calls on top of TelraniaApiServiceCommunicator. Each asks IRingsServiceRequestFactory
 * for a request message, then hands it to processApiRequest with the reply type
 * RingsProgressResponseDto, the value 3 in a Null<int>, the caller's token and null. The base gets
 * the request manager, event dispatcher, user data provider and refresh service. The request
 * factory is the only state kept here.
 */
namespace heat.rings.communicator
{
	/// <summary>
	/// Talks to the rings service: the player's rings progress and a rings profile by external user
	/// id. Replies are mapped into RingsProgressResponseDto.
	/// </summary>
	public class RingsServerCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable, global::heat.rings.communicator.IRingsServerCommunicator
	{
		/// <summary>
		/// This constructor leaves _requestFactory null, so both request methods throw on such an
		/// instance.
		/// </summary>
		public RingsServerCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RingsServerCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::heat.rings.communicator.IRingsServiceRequestFactory requestFactory) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.rings.communicator.RingsServerCommunicator.__hx_ctor_heat_rings_communicator_RingsServerCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService, requestFactory);
		}
		
		
		public static void __hx_ctor_heat_rings_communicator_RingsServerCommunicator(global::heat.rings.communicator.RingsServerCommunicator __hx_this, global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::heat.rings.communicator.IRingsServiceRequestFactory requestFactory)
		{
			// The base is set up before the request factory is stored.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(__hx_this, requestManager, eventDispatcher, userDataProvider, refreshService);
			__hx_this._requestFactory = requestFactory;
		}
		
		
		public global::heat.rings.communicator.IRingsServiceRequestFactory _requestFactory;
		
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getRingsProgress(global::hxasync.cancellation.CancellationToken cancellactionToken)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request = this._requestFactory.createGetRingsProgressRequest();
			// The reply type is passed as a System.Type for processApiRequest to use with the
			// reply; the 3 and the null are the same for both calls.
			return this.processApiRequest<object>(request, typeof(global::heat.rings.communicator.RingsProgressResponseDto), new global::haxe.lang.Null<int>(3, true), cancellactionToken, null);
		}
		
		
		/// <summary>
		/// externalUserId goes unchanged into the factory, which appends it to the profile
		/// endpoint.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getRingsProfile(string externalUserId, global::hxasync.cancellation.CancellationToken cancellactionToken)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage request = this._requestFactory.createGetRingsProfileRequest(externalUserId);
			// The profile reply is read with the same RingsProgressResponseDto type as the
			// progress reply.
			return this.processApiRequest<object>(request, typeof(global::heat.rings.communicator.RingsProgressResponseDto), new global::haxe.lang.Null<int>(3, true), cancellactionToken, null);
		}
		
		
	}
}
