/*
 * Chains the hall of fame request after the playoffs step. A faulted or cancelled earlier task
 * becomes a task failed with the same error. Otherwise getHallOfFame is called with the captured
 * token and continued by LeagueService_loadPlayoffs_112__Fun_1.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs after the playoffs: the hall of fame follows.
	/// </summary>
	public class LeagueService_loadPlayoffs_112__Fun_0 : global::haxe.lang.Function
	{
		public LeagueService_loadPlayoffs_112__Fun_0(global::lorvinor.leagueservice.LeagueService _gthis, global::hxasync.cancellation.CancellationToken cancellationToken) : base(1, 0)
		{
			this._gthis = _gthis;
			this.cancellationToken = cancellationToken;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				// The error is returned as a failed task instead of being thrown, so the hall of
				// fame request is skipped and the failure travels on along the chain.
				return global::hxasync.Task<object>.forError<global::Unit>(task.get_error());
			}
			
			return this._gthis._communicator.getHallOfFame(this.cancellationToken).continueWith<global::Unit>(new global::lorvinor.leagueservice.LeagueService_loadPlayoffs_112__Fun_1(this._gthis), null, null);
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _gthis;
		
		public global::hxasync.cancellation.CancellationToken cancellationToken;
		
	}
}
