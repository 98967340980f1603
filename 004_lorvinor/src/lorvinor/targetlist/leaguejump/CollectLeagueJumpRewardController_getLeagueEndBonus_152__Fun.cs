/*
 * Walks the records one callback at a time, each invocation pulling one item from the iterator
 * held in ___g. A matching record is stored in the one-slot leagueEndBonus array and passed to
 * processRecord. For example, with bonusId 7 and records [null, id 3, id 7], the first two steps
 * go on to the next step and the third one matches.
 */
namespace lorvinor.targetlist.leaguejump
{
	/// <summary>
	/// One step of the scan: the next record ends it when its bonus id matches; otherwise the next step
	/// runs.
	/// </summary>
	public class CollectLeagueJumpRewardController_getLeagueEndBonus_152__Fun : global::haxe.lang.Function
	{
		public CollectLeagueJumpRewardController_getLeagueEndBonus_152__Fun(double bonusId, global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData[] leagueEndBonus, global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs, object ___g, global::haxe.lang.Function processRecord, global::haxe.lang.Function[] dispatchNextRecord1) : base(0, 0)
		{
			this.bonusId = bonusId;
			this.leagueEndBonus = leagueEndBonus;
			this.___tcs = ___tcs;
			this.___g = ___g;
			this.processRecord = processRecord;
			this.dispatchNextRecord1 = dispatchNextRecord1;
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::_Array.ArrayIterator<object> records = ((global::_Array.ArrayIterator<object>) (this.___g) );
			if (!(records.hasNext()))
			{
				// With the iterator spent, processRecord gets whatever leagueEndBonus[0] holds at
				// that moment; this code writes that slot only on a match.
				this.processRecord.__hx_invoke1_o(0.0, this.leagueEndBonus[0]);
				return null;
			}
			
			global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData record = ((global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData) (records.next()) );
			// Null records are skipped rather than read.
			if (( ( record != null ) && ( record.bonusId == this.bonusId ) ))
			{
				this.leagueEndBonus[0] = record;
				this.processRecord.__hx_invoke1_o(0.0, record);
				return null;
			}
			
			// The next step is read from the one-slot array at call time and runs right away,
			// inside this call.
			this.dispatchNextRecord1[0].__hx_invoke0_o();
			return null;
		}
		
		
		public double bonusId;
		
		public global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData[] leagueEndBonus;
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs;
		
		public object ___g;
		
		public global::haxe.lang.Function processRecord;
		
		public global::haxe.lang.Function[] dispatchNextRecord1;
		
	}
}
