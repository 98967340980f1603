namespace lorvinor.models
{
	/// <summary>
	/// A separator row of a league players table: the title of the zone that starts below it and the
	/// zone's status ("PROMOTION", "STAY", "RELEGATION"...), shown the playoffs way in a playoff
	/// league.
	/// </summary>
	public class LeagueSeparatorModel : global::haxe.lang.HxObject, global::lorvinor.models.ILeaguePlayerTableItem
	{
		public LeagueSeparatorModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueSeparatorModel(string title, string status, global::haxe.lang.Null<bool> isPlayoffMode)
		{
			global::lorvinor.models.LeagueSeparatorModel.__hx_ctor_pf_models_LeagueSeparatorModel(this, title, status, isPlayoffMode);
		}
		
		
		public static void __hx_ctor_pf_models_LeagueSeparatorModel(global::lorvinor.models.LeagueSeparatorModel __hx_this, string title, string status, global::haxe.lang.Null<bool> isPlayoffMode)
		{
			__hx_this.title = title;
			__hx_this.status = status;
			__hx_this.isPlayoffMode = ( isPlayoffMode.hasValue && isPlayoffMode.@value );
		}
		
		
		public string title;
		
		public string status;
		
		public bool isPlayoffMode;
		
	}
}
