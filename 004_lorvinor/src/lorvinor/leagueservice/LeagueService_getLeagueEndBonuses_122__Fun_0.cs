/*
 * When the awaited Unit task completes, the service's league-end bonuses are rebuilt from the
 * captured userBonuses, listeners are notified, and the new bonuses are returned. A faulted or
 * cancelled task is rethrown as a wrapped Haxe exception.
 */
namespace lorvinor.leagueservice
{
	/// <summary>
	/// Runs when the leagues list is there: the league-end bonuses are made and kept, and listeners are
	/// told.
	/// </summary>
	public class LeagueService_getLeagueEndBonuses_122__Fun_0 : global::haxe.lang.Function
	{
		public LeagueService_getLeagueEndBonuses_122__Fun_0(global::lorvinor.leagueservice.LeagueService _gthis, global::Array<object> userBonuses) : base(1, 0)
		{
			this._gthis = _gthis;
			this.userBonuses = userBonuses;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> task = ((global::hxasync.Task<global::Unit>) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 )) );
			if (( task.get_isFaulted() || task.get_isCancelled() ))
			{
				throw global::haxe.lang.HaxeException.wrap(task.get_error());
			}
			
			// The field is assigned before emit, so listeners that read leagueEndBonuses see the
			// new value.
			this._gthis.leagueEndBonuses = this._gthis.createLeagueEndBonuses(this.userBonuses);
			this._gthis.leagueEndBonusesUpdated.emit();
			return this._gthis.leagueEndBonuses;
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _gthis;
		
		public global::Array<object> userBonuses;
		
	}
}
