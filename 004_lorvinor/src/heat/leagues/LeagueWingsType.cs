/*
 * Two-value enumeration with User at index 0 and Opponent at index 1. getTag reads the name from
 * __hx_constructs by index, so that array's order must match the indices given below.
 */
using System;
using haxe;
using haxe.lang;
namespace heat.leagues{
	[Serializable]
	public class LeagueWingsType : global::haxe.lang.Enum
	{
		public    LeagueWingsType(int index) : base(index){
		}
		
		
		public override   string getTag() {
			return global::heat.leagues.LeagueWingsType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"User", "Opponent"};
		
		public static readonly global::heat.leagues.LeagueWingsType Opponent = new global::heat.leagues.LeagueWingsType(1);
		
		public static readonly global::heat.leagues.LeagueWingsType User = new global::heat.leagues.LeagueWingsType(0);
		
		
	}
}
