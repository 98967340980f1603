namespace lorvinor.leagues.leagueinfo
{
	/// <summary>
	/// Formats a league benefit's multiplier with the game's multiplier formatter, and shows a dash
	/// for a league that has no such benefit (a multiplier of 1 or less).
	/// </summary>
	public class DashIfNoMultiplierFormatterWrapper : global::haxe.lang.HxObject, global::lorvinor.leagues.leagueinfo.ILeagueInfoMultiplierFormatter, global::hxautofac.IInjectable
	{
		public DashIfNoMultiplierFormatterWrapper(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DashIfNoMultiplierFormatterWrapper(global::lorvinor.formatting.multiplier.IMultiplierFormatter multiplierFormatter)
		{
			global::lorvinor.leagues.leagueinfo.DashIfNoMultiplierFormatterWrapper.__hx_ctor_lorvinor_leagues_leagueinfo_DashIfNoMultiplierFormatterWrapper(this, multiplierFormatter);
		}
		
		
		public static void __hx_ctor_lorvinor_leagues_leagueinfo_DashIfNoMultiplierFormatterWrapper(global::lorvinor.leagues.leagueinfo.DashIfNoMultiplierFormatterWrapper __hx_this, global::lorvinor.formatting.multiplier.IMultiplierFormatter multiplierFormatter)
		{
			__hx_this._multiplierFormatter = multiplierFormatter;
		}
		
		
		public global::lorvinor.formatting.multiplier.IMultiplierFormatter _multiplierFormatter;
		
		public virtual string format(double multiplier)
		{
			if (( multiplier <= 1.0 ))
			{
				return "-";
			}
			
			return this._multiplierFormatter.format(multiplier);
		}
		
		
	}
}
