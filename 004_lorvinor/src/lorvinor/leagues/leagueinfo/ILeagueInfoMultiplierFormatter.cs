using global::haxe.lang;
namespace lorvinor.leagues.leagueinfo{
	public interface ILeagueInfoMultiplierFormatter : global::haxe.lang.IHxObject
	{
		    /// <summary>
		    /// The text of a league benefit's multiplier in the league info popup.
		    /// </summary>
		    string format(double multiplier);
	}
}
