/*
 * Defines a Haxe-style enum of eight league logo placements. Each is a shared static instance
 * built with a fixed index from 0 to 7, and getTag turns that index back into its constructor
 * name.
 */
namespace heat.leagues
{
	using System;

	public class LeagueLogoType : global::haxe.lang.Enum
	{
		public LeagueLogoType(int index) : base(index)
		{
		}


		/// <summary>
		/// Names are ordered to match the indices below, from Lobby at 0 to JumpNow at 7;
		/// reordering either side makes getTag return the wrong name.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Lobby", "GameTable", "LeagueEnd", "Profile", "SocialCenter", "LeagueInfo", "SpecialBonus", "JumpNow"};

		public static readonly global::heat.leagues.LeagueLogoType Lobby = new global::heat.leagues.LeagueLogoType(0);

		public static readonly global::heat.leagues.LeagueLogoType GameTable = new global::heat.leagues.LeagueLogoType(1);

		public static readonly global::heat.leagues.LeagueLogoType LeagueEnd = new global::heat.leagues.LeagueLogoType(2);

		public static readonly global::heat.leagues.LeagueLogoType Profile = new global::heat.leagues.LeagueLogoType(3);

		public static readonly global::heat.leagues.LeagueLogoType SocialCenter = new global::heat.leagues.LeagueLogoType(4);

		public static readonly global::heat.leagues.LeagueLogoType LeagueInfo = new global::heat.leagues.LeagueLogoType(5);

		public static readonly global::heat.leagues.LeagueLogoType SpecialBonus = new global::heat.leagues.LeagueLogoType(6);

		public static readonly global::heat.leagues.LeagueLogoType JumpNow = new global::heat.leagues.LeagueLogoType(7);

		public override string getTag()
		{
			return global::heat.leagues.LeagueLogoType.__hx_constructs[this.index];
		}

	}
}
