/*
 * Continues the league data update with loadLeagues. A faulted or cancelled earlier task becomes a
 * failed task with the same error, so loadLeagues is not called. Otherwise the task from
 * loadLeagues with the captured token is returned for the chain to follow.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs after the league lobby: the leagues list follows, if it was not read yet.
	/// </summary>
	public class LeagueService_updateLeagueData_93__Fun_0 : global::haxe.lang.Function
	{
		public LeagueService_updateLeagueData_93__Fun_0(global::lorvinor.leagueservice.LeagueService _gthis, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0)
		{
			this._gthis = _gthis;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				return global::hxasync.Task<object>.forError<global::Unit>(task.get_error());
			}
			
			return this._gthis.loadLeagues(this.cancellationToken);
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _gthis;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
}
