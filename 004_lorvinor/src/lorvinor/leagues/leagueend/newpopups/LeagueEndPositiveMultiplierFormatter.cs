/*
 * Turns a benefit multiplier into a signed percentage label. It keeps no state between calls.
 */
namespace lorvinor.leagues.leagueend.newpopups
{
	/// <summary>
	/// A league benefit's multiplier as the gain it gives, in whole percent: 1.5 is "+50%". A
	/// multiplier that gives nothing (1 or less) is "0%".
	/// </summary>
	public class LeagueEndPositiveMultiplierFormatter : global::haxe.lang.HxObject, global::lorvinor.formatting.multiplier.IMultiplierFormatter, global::hxautofac.IInjectable
	{
		public LeagueEndPositiveMultiplierFormatter(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueEndPositiveMultiplierFormatter()
		{
			global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter.__hx_ctor_lorvinor_leagues_leagueend_newpopups_LeagueEndPositiveMultiplierFormatter(this);
		}
		
		
		public static void __hx_ctor_lorvinor_leagues_leagueend_newpopups_LeagueEndPositiveMultiplierFormatter(global::lorvinor.leagues.leagueend.newpopups.LeagueEndPositiveMultiplierFormatter __hx_this)
		{
		}
		
		
		public virtual string format(double multiplier)
		{
			// An example: 1.126 gives 12.6, which rounds to 13 and shows "+13%". A multiplier of
			// 1.004 gives 0.4, which rounds to 0.
			int percent = global::Math.round(( ( multiplier - 1.0 ) * 100.0 ));
			// A gain that rounds to zero falls into this case, and so does a loss. A negative
			// percent is therefore never shown.
			if (( percent <= 0 ))
			{
				return "0%";
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("+", global::haxe.lang.Runtime.toString(percent)), "%");
		}
		
		
	}
}
