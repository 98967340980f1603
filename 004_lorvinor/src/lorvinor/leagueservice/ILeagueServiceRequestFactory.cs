/*
 * Builds TelraniaApiRequestMessage objects for league service calls; each method creates one
 * request kind, keyed by user id, league id, group id, player id or nothing.
 */
using global::haxe.lang;
using lorvinor.servercommunication.@base.data;

namespace lorvinor.leagueservice{
	public interface ILeagueServiceRequestFactory
	{
		    /// <summary>
		    /// The lobby, score snapshot and prizes requests take the user id as a string.
		    /// </summary>
		    TelraniaApiRequestMessage createGetLobbyRequest(string userId);
		
		    TelraniaApiRequestMessage createGetScoreSnapshotRequest(string userId);
		
		    TelraniaApiRequestMessage createGetLeaguesRequest();
		
		    TelraniaApiRequestMessage createGetLeagueRequest(int leagueId);
		
		    TelraniaApiRequestMessage createGetLeagueGroupsRequest();
		
		    TelraniaApiRequestMessage createGetLeagueGroupRequest(int groupdId);
		
		    TelraniaApiRequestMessage createGetPrizesOnPlacesRequest(string userId);
		
		    TelraniaApiRequestMessage createGetPlayoffsRequest();
		
		    TelraniaApiRequestMessage createGetHallOfFameRequest();
		
		    TelraniaApiRequestMessage createGetPlayoffTrophiesRequest(string playerId);
	}
}
