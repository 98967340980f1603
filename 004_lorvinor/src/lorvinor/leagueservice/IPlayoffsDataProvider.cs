/*
 * Reports whether playoffs are at the final stage, and checks league ids against the playoff and
 * playoff-final leagues.
 */
using global::haxe.lang;

namespace lorvinor.leagueservice{
	public interface IPlayoffsDataProvider : global::haxe.lang.IHxObject
	{
		    bool get_isPlayoffsFinalStage();
		
		    bool checkPlayoffsFinalLeagueId(int leagueId);
		
		    bool checkPlayoffLeagueId(int leagueId);
	}
}
