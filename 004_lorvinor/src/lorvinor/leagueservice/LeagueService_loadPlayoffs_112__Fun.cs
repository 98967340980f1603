/*
 * Stores the playoffs from a finished request on the service. The old value is kept unless the
 * result index is 0 and its PlayoffsResponseDto carries a list. Other cases are logged, and a
 * faulted or cancelled task is rethrown.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs when the playoffs have been answered: the events to come are kept; a failed request
	/// keeps what was read before.
	/// </summary>
	public class LeagueService_loadPlayoffs_112__Fun : global::haxe.lang.Function
	{
		public LeagueService_loadPlayoffs_112__Fun(global::lorvinor.leagueservice.LeagueService _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task = ((global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			global::lorvinor.servercommunication.@base.data.CommunicatorResult result = task.get_result().@value;
			// A null list counts as a failure here, so this function never sets playoffs to null.
			// For example, an index 0 response without a result field goes to the warning branch.
			if (( ( result.index == 0 ) && ( ((global::lorvinor.leagueservice.data.PlayoffsResponseDto) (result.@params[0]) ).result != null ) ))
			{
				this._gthis.playoffs = ((global::lorvinor.leagueservice.data.PlayoffsResponseDto) (result.@params[0]) ).result;
			}
			else
			{
				global::lorvinor.log.PFLog.w(global::haxe.lang.Runtime.concat("LeagueService::loadPlayoffs failed: ", global::Std.@string(result)), null, null);
			}
			
			return global::Unit.NOTHING;
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _gthis;
		
	}
}
