/*
 * Enumeration with the single case Continue, built on the haxe.lang.Enum base. Each case is one
 * shared instance that holds its index, and getTag reads the case name from __hx_constructs at
 * that index.
 */
namespace lorvinor.leagues.leagueend
{
	/// <summary>
	/// How a league-end popup was left: with its continue button.
	/// </summary>
	public class LeagueEndedPopupResult : global::haxe.lang.Enum
	{
		static LeagueEndedPopupResult()
		{
			global::lorvinor.leagues.leagueend.LeagueEndedPopupResult.__hx_constructs = new string[]{"Continue"};
			// Index 0 must stay in step with the position of "Continue" in __hx_constructs, or
			// getTag returns the wrong name.
			global::lorvinor.leagues.leagueend.LeagueEndedPopupResult.Continue = new global::lorvinor.leagues.leagueend.LeagueEndedPopupResult(0);
		}
		
		
		public LeagueEndedPopupResult(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static readonly global::lorvinor.leagues.leagueend.LeagueEndedPopupResult Continue;
		
		public override string getTag()
		{
			return global::lorvinor.leagues.leagueend.LeagueEndedPopupResult.__hx_constructs[this.index];
		}
		
		
	}
}
