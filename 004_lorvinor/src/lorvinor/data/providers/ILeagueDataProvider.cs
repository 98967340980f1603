/*
 * Read-only league data: subdivision and league DTOs, plus a flag for whether league data is
 * present.
 */
using global::haxe.lang;
namespace lorvinor.data.providers{
	public interface ILeagueDataProvider
	{
		    global::lorvinor.leagueservice.data.subdivision.SubdivisionDto get_subdivisionInfo();
		
		    global::lorvinor.leagueservice.data.league.LeagueDto get_leagueInfo();
		
		    bool get_hasLeagueData();
	}
}
