namespace lorvinor.targetlist.leaguejump
{
	/// <summary>
	/// Ends the scan: the record found, or null when no record has the bonus id, is the result.
	/// </summary>
	public class CollectLeagueJumpRewardController_getLeagueEndBonus_150__Fun : global::haxe.lang.Function
	{
		public CollectLeagueJumpRewardController_getLeagueEndBonus_150__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs) : base(1, 0)
		{
			this.___tcs = ___tcs;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData record = ((global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			this.___tcs.setResult(record);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs;
		
	}
}
