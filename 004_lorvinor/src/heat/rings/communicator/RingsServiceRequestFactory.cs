/*
 * Builds rings service requests by pairing the service URL from IUriProvider with an endpoint name
 * and a parameters DTO, then calling createApiRequestWithParameters of the TelraniaRequestFactory
 * base. The URL is asked for on each call. The endpoint names are static strings set once in the
 * static constructor.
 */
namespace heat.rings.communicator
{
	/// <summary>
	/// Builds the rings service requests against the rings service URL: the player's progress, the
	/// rings of a batch of users and one user's rings profile.
	/// </summary>
	public class RingsServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::hxautofac.IInjectable, global::heat.rings.communicator.IRingsServiceRequestFactory
	{
		static RingsServiceRequestFactory()
		{
			// Endpoint names are relative to the service URL; API_PROFILE ends with a slash
			// because a user id is appended to it.
			global::heat.rings.communicator.RingsServiceRequestFactory.API_PROGRESS = "progress";
			global::heat.rings.communicator.RingsServiceRequestFactory.API_TOP_USERS = "topUsers";
			global::heat.rings.communicator.RingsServiceRequestFactory.API_PROFILE = "profile/";
		}
		
		
		/// <summary>
		/// This constructor leaves _uriProvider unset, so getServiceUrl throws on such an instance.
		/// </summary>
		public RingsServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RingsServiceRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::heat.rings.communicator.RingsServiceRequestFactory.__hx_ctor_heat_rings_communicator_RingsServiceRequestFactory(this, uriProvider);
		}
		
		
		public static void __hx_ctor_heat_rings_communicator_RingsServiceRequestFactory(global::heat.rings.communicator.RingsServiceRequestFactory __hx_this, global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider)
		{
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(__hx_this);
			__hx_this._uriProvider = uriProvider;
		}
		
		
		/// <summary>
		/// Public and not readonly, so a change here alters every request built afterwards.
		/// </summary>
		public static string API_PROGRESS;
		
		public static string API_TOP_USERS;
		
		public static string API_PROFILE;
		
		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetRingsProgressRequest()
		{
			// A GET to progress with a new TelraniaSessionRequestDTO as parameters.
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::heat.rings.communicator.RingsServiceRequestFactory.API_PROGRESS, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetTopUsersRingsRequest(global::Array<object> externalUsersIds)
		{
			// The only POST: the id list goes into a TopUsersRingsRequestDto, so two ids give one
			// request to topUsers carrying both.
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::heat.rings.communicator.RingsServiceRequestFactory.API_TOP_USERS, new global::heat.rings.communicator.TopUsersRingsRequestDto(externalUsersIds), global::lorvinor.servercommunication.PFRequestMethod.POST);
		}
		
		
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetRingsProfileRequest(string externalUserId)
		{
			// The id is appended as given, so id abc gives the endpoint profile/abc.
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::haxe.lang.Runtime.concat(global::heat.rings.communicator.RingsServiceRequestFactory.API_PROFILE, externalUserId), new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}
		
		
		public virtual string getServiceUrl()
		{
			// Asked again for every request, not cached here.
			return this._uriProvider.getRingsServiceApiUrl();
		}
		
		
	}
}
