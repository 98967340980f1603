/*
 * Sends social service requests and maps every reply as SocialServiceResponseDTO through the
 * inherited processApiRequest. Most methods send one request each. requestFriend chains two: it
 * fetches a token, then posts the request through postFriendRequest. getRelationTypes also
 * schedules a continuation that writes the reply into the shared SocialDataProvider. Only
 * getFriends takes a cancellation token, and every friendship step sends SOURCE_GAME_TABLE as its
 * source.
 */
namespace lorvinor.socialcenter.communication.socialservice
{
	/// <summary>
	/// Talks to the social service: the player's friends, the relation to players met at a table
	/// (kept in the SocialDataProvider when the answer comes), and the answer to a friendship
	/// request. Replies are mapped as SocialServiceResponseDTO.
	/// </summary>
	public class SocialServiceCommunicator : global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The source told to the server for a step the player took at a game table.
		/// </summary>
		public static int SOURCE_GAME_TABLE = 1;

		public SocialServiceCommunicator(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}

		public SocialServiceCommunicator(global::lorvinor.servercommunication.IRequestManager requestManager, global::lorvinor.events.IEventDispatcher eventDispatcher, global::lorvinor.socialcenter.communication.socialservice.ISocialServiceRequestFactory requestFactory, global::lorvinor.authentication.services.IRefreshSessionService refreshService, global::lorvinor.data.providers.UserDataProvider userDataProvider, global::lorvinor.socialcenter.SocialDataProvider socialDataProvider) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// Base setup runs first; it takes userDataProvider before refreshService, unlike this
			// constructor's parameter order.
			global::lorvinor.servercommunication.@base.TelraniaApiServiceCommunicator.__hx_ctor_pf_servercommunication_base_TelraniaApiServiceCommunicator(this, requestManager, eventDispatcher, userDataProvider, refreshService);
			this._requestFactory = requestFactory;
			this._socialDataProvider = socialDataProvider;
		}

		public global::lorvinor.socialcenter.communication.socialservice.ISocialServiceRequestFactory _requestFactory;

		/// <summary>
		/// Shared with whatever reads relation types; only getRelationTypes writes into it, and
		/// only after a successful reply.
		/// </summary>
		public global::lorvinor.socialcenter.SocialDataProvider _socialDataProvider;

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getFriends(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			// The only method in this class that forwards the caller's cancellation token.
			return this.processApiRequest<object>(this._requestFactory.createGetFriends(), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), cancellationToken, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> confirmFriend(double userId)
		{
			// Passes null as the cancellation token, so the caller has no token to cancel this
			// request with.
			return this.processApiRequest<object>(this._requestFactory.createPostConfirmFriend(userId, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator.SOURCE_GAME_TABLE), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> declineFriend(double userId)
		{
			// Decline has the same shape as confirm: no cancellation token, and SOURCE_GAME_TABLE
			// as the source.
			return this.processApiRequest<object>(this._requestFactory.createPostDeclineFriend(userId, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator.SOURCE_GAME_TABLE), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector));
		}

		/// <summary>
		/// Asks a player to be friends: the request token comes first, then the request is posted
		/// with it. A failed token request is the answer.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> requestFriend(double userId)
		{
			// userId is captured in the continuation so it can post the request for the same
			// player once the token arrives. The token request itself carries only userId.
			return this.processApiRequest<object>(this._requestFactory.createGetFriendRequestTokenRequest(userId), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector)).continueWithTask<global::lorvinor.servercommunication.@base.data.CommunicatorResult>(new global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator_requestFriend_Fun(this, userId), null, null);
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> postFriendRequest(string token, double userId)
		{
			// Called by the requestFriend continuation with the token from the first reply. It can
			// also be called on its own when a token is already known.
			return this.processApiRequest<object>(this._requestFactory.createPostRequestFriendRequest(token, userId, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator.SOURCE_GAME_TABLE), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector));
		}

		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> removeFriend(double userId)
		{
			// Remove, confirm and decline build the same kind of body without a token; only the
			// factory method and its path differ.
			return this.processApiRequest<object>(this._requestFactory.createPostRemoveFriend(userId, global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator.SOURCE_GAME_TABLE), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector));
		}

		/// <summary>
		/// The relations the service answers with go into the SocialDataProvider; a failed request
		/// changes nothing there.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> getRelationTypes(global::Array<object> userIds)
		{
			// Each id goes through Std.string and then Std.parseFloat, so ids given as text or as
			// numbers both end up as doubles. For example, "15" and 15 both become 15.0, while
			// text that is not a number becomes NaN.
			global::Array<double> ids = new global::Array<double>();
			// An empty list still sends a request, with an empty id list in the path.
			for (int i = 0; i < userIds.length; i++)
			{
				ids.push(global::Std.parseFloat(global::Std.@string(userIds[i])));
			}
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = this.processApiRequest<object>(this._requestFactory.createGetRelationTypesRequest(ids), typeof(global::lorvinor.socialcenter.communication.socialservice.dto.SocialServiceResponseDTO), default(global::haxe.lang.Null<int>), null, default(global::lorvinor.servercommunication.IStateInjector));
			// The continuation's own task is dropped and the request task is returned, so callers
			// receive the raw CommunicatorResult.
			task.continueWith<object>(new global::lorvinor.socialcenter.communication.socialservice.SocialServiceCommunicator_getRelationTypes_Fun(this._socialDataProvider), null, null);
			return task;
		}
	}
}
