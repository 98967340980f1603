namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs when the user bonuses have been read: the leagues list follows, then the league-end bonuses
	/// are made from both.
	/// </summary>
	public class LeagueService_getLeagueEndBonuses_122__Fun : global::haxe.lang.Function
	{
		public LeagueService_getLeagueEndBonuses_122__Fun(global::lorvinor.leagueservice.LeagueService _gthis, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0)
		{
			this._gthis = _gthis;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Array<object>> task = ((global::hxasync.Task<global::Array<object>>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				return global::hxasync.Task<object>.forError<global::Array<object>>(task.get_error());
			}
			
			// The leagues list names the groups before and after; it is read first if it was not yet.
			return this._gthis.loadLeagues(this.cancellationToken).continueWith<global::Array<object>>(new global::lorvinor.leagueservice.LeagueService_getLeagueEndBonuses_122__Fun_0(this._gthis, task.get_result().@value), null, null);
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _gthis;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
}
