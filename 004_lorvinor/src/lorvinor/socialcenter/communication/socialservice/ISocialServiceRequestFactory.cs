/*
 * Builds API request messages for friend operations. These cover getting a friend request token,
 * posting a friend request, listing pending invites, pending requests, friends and relation types,
 * and removing, declining or confirming a friend.
 */
namespace lorvinor.socialcenter.communication.socialservice {
	public interface ISocialServiceRequestFactory : haxe.lang.IHxObject {

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetFriendRequestTokenRequest (double targetUserId);

		/// <summary>
		/// Takes a token, the target user id and an int source.
		/// </summary>
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostRequestFriendRequest (string token, double targetUserId, int source);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPendingInvitesRequest ();

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetPendingRequestsRequest ();

		/// <summary>
		/// User ids are doubles here, the same type as targetUserId in the other methods.
		/// </summary>
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetRelationTypesRequest (Array<double> userIds);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetFriends ();

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createGetTelraniaFriends ();

		/// <summary>
		/// Remove, decline and confirm share the same target id and source parameters.
		/// </summary>
		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostRemoveFriend (double targetUserId, int source);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostDeclineFriend (double targetUserId, int source);

		lorvinor.servercommunication.@base.data.TelraniaApiRequestMessage createPostConfirmFriend (double targetUserId, int source);

	}


}
