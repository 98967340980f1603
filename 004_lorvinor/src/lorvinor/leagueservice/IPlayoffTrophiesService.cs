/*
 * Fetches playoff trophies for one player as a PlayoffTrophiesResultDto, or for a list of player
 * ids as an untyped Array, both with cancellation.
 */
using System;
using global::haxe.lang;
using lorvinor.leagueservice.data.playoff;

namespace lorvinor.leagueservice{
	
	
	public interface IPlayoffTrophiesService : global::haxe.lang.IHxObject
	{
		    global::hxasync.Task<PlayoffTrophiesResultDto> getPlayoffTrophiesAsync(string playerId, global::hxasync.cancellation.CancellationToken cancellationToken);
		
		    global::hxasync.Task<global::Array<object>> getPlayoffTrophiesForListOfPlayers(global::Array<object> playerIds, global::hxasync.cancellation.CancellationToken cancellationToken);
	}
}
