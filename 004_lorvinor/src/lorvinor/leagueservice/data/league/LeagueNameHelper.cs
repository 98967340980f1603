/*
 * Splits a full league name on single spaces. The last word is taken as the division and
 * everything before it as the group name.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueNameHelper : global::haxe.lang.HxObject
	{
		public LeagueNameHelper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueNameHelper()
		{
			global::lorvinor.leagueservice.data.league.LeagueNameHelper.__hx_ctor_pf_leagueservice_data_league_LeagueNameHelper(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueNameHelper(global::lorvinor.leagueservice.data.league.LeagueNameHelper __hx_this)
		{
		}
		
		
		/// <summary>
		/// "Gold League II" splits into [Gold, League, II], and the parts except the last are
		/// joined back into "Gold League". A name with no space, such as "Gold", comes back
		/// unchanged. A double space leaves an empty part, so "Gold  II" gives "Gold ".
		/// </summary>
		public static   string getLeagueGroupName(string fullLeagueName)
		{
			unchecked 
			{
				global::Array<object> parts = global::haxe.lang.StringExt.split(fullLeagueName, " ");
				if (( parts.length > 1 )) 
				{
					return parts.slice(0, new global::haxe.lang.Null<int>(( parts.length - 1 ), true)).join(" ");
				}
				
				return fullLeagueName;
			}
		}
		
		
		/// <summary>
		/// Returns the last space-separated word: "Gold League II" gives "II". A name with no space
		/// gives an empty string, so callers can tell that no division was present.
		/// </summary>
		public static   string getLeagueDivision(string fullLeagueName)
		{
			unchecked 
			{
				global::Array<object> parts = global::haxe.lang.StringExt.split(fullLeagueName, " ");
				if (( parts.length > 1 )) 
				{
					return global::haxe.lang.Runtime.toString(parts[( parts.length - 1 )]);
				}
				
				return "";
			}
		}
		
		
	}
}
