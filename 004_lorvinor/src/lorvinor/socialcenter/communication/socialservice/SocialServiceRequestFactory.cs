/*
 * Turns social operations into API request messages for the social service, taking every URL from
 * the URI provider through getServiceUrl. Reads go through createGetRequest, a GET that carries
 * only a session DTO. The token request is a GET with its own DTO. Request, confirm, decline and
 * remove use createApiRequest with a RequestFriendDTO body. The relation path has its ids filled
 * in before it is passed on.
 */
namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// Builds the social service requests, all to the social service URL: the friends lists, the
	/// friendship requests sent and received, the relation to given players, and the friendship
	/// steps (ask for a request token, request, confirm, decline, remove). source tells the server
	/// where the player took the step.
	/// </summary>
	public class SocialServiceRequestFactory : global::lorvinor.servercommunication.TelraniaRequestFactory, global::lorvinor.socialcenter.communication.socialservice.ISocialServiceRequestFactory, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Paths are relative to the social service URL. As public static fields that are not
		/// readonly, they can be reassigned, and every builder reads them at call time.
		/// </summary>
		public static string API_FRIENDS = "friends";

		public static string API_TELRANIA_FRIENDS = "friends/telrania";

		public static string API_FRIEND_REQUEST_TOKEN = "friends/request-token";

		public static string API_REQUEST_FRIEND = "friends/request";

		public static string API_CONFIRM_FRIEND = "friends/confirm";

		public static string API_DECLINE_FRIEND = "friends/decline";

		public static string API_REMOVE_FRIEND = "friends/remove";

		public static string API_PENDING_INVITES = "friends/invites";

		public static string API_PENDING_REQUESTS = "friends/requests";

		/// <summary>
		/// {0} is the list of user ids, comma separated.
		/// </summary>
		public static string API_RELATION_TYPES = "relations/{0}";

		public SocialServiceRequestFactory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialServiceRequestFactory(global::lorvinor.servercommunication.uriprovider.IUriProvider uriProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.servercommunication.TelraniaRequestFactory.__hx_ctor_pf_servercommunication_TelraniaRequestFactory(this);
			// Base setup runs before the URI provider is stored. The provider must be set before
			// any builder runs, because getServiceUrl reads it.
			this._uriProvider = uriProvider;
		}

		public global::lorvinor.servercommunication.uriprovider.IUriProvider _uriProvider;

		public virtual string getServiceUrl()
		{
			// Read on every call, so each request uses the provider's current social service URL.
			return this._uriProvider.getSocialServiceApiUrl();
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetFriendRequestTokenRequest(double targetUserId)
		{
			// The target id goes in GetFriendRequestTokenDTO, sent with GET like the session-only
			// reads.
			return this.createApiRequestWithParameters(this.getServiceUrl(), global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_FRIEND_REQUEST_TOKEN, new global::lorvinor.socialcenter.communication.socialservice.dto.GetFriendRequestTokenDTO(targetUserId), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostRequestFriendRequest(string token, double targetUserId, int source)
		{
			// The body carries the token from the token request, together with the target and the
			// source.
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_REQUEST_FRIEND, new global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO(token, targetUserId, source));
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPendingInvitesRequest()
		{
			return this.createGetRequest(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_PENDING_INVITES);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPendingRequestsRequest()
		{
			// Invites and requests are both plain session GETs; the path alone selects the list.
			return this.createGetRequest(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_PENDING_REQUESTS);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetRelationTypesRequest(global::Array<double> userIds)
		{
			// Each id is turned into text with Std.string and the results are joined with commas,
			// so two ids give one segment shaped like relations/{first},{second}. An empty list
			// leaves that segment empty.
			global::Array<object> ids = new global::Array<object>();
			for (int i = 0; i < userIds.length; i++)
			{
				ids.push(global::Std.@string(userIds[i]));
			}
			// formatSingle fills the {0} placeholder with the joined ids.
			return this.createGetRequest(global::momo.utils.FormatUtil.formatSingle(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_RELATION_TYPES, ids.@join(",")));
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetFriends()
		{
			// The two friends lists differ only in their path.
			return this.createGetRequest(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_FRIENDS);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetTelraniaFriends()
		{
			return this.createGetRequest(global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_TELRANIA_FRIENDS);
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostRemoveFriend(double targetUserId, int source)
		{
			// Remove, decline and confirm send the same RequestFriendDTO shape with a null token;
			// only the path tells them apart.
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_REMOVE_FRIEND, new global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO(null, targetUserId, source));
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostDeclineFriend(double targetUserId, int source)
		{
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_DECLINE_FRIEND, new global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO(null, targetUserId, source));
		}

		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostConfirmFriend(double targetUserId, int source)
		{
			return this.createApiRequest(this.getServiceUrl(), global::lorvinor.socialcenter.communication.socialservice.SocialServiceRequestFactory.API_CONFIRM_FRIEND, new global::lorvinor.socialcenter.communication.socialservice.dto.RequestFriendDTO(null, targetUserId, source));
		}

		/// <summary>
		/// A GET whose query carries the session only.
		/// </summary>
		public virtual global::lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetRequest(string apiMethod)
		{
			// Every session-only read here uses this, including the relation request, so those ids
			// travel in the path and not in the query.
			return this.createApiRequestWithParameters(this.getServiceUrl(), apiMethod, new global::lorvinor.servercommunication.@base.data.TelraniaSessionRequestDTO(), global::lorvinor.servercommunication.PFRequestMethod.GET);
		}
	}
}
