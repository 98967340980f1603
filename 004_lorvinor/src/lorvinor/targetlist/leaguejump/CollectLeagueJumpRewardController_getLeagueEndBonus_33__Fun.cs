/*
 * Continuation that runs once a task yielding league-end bonus records completes, taking that task
 * as its one dynamic argument. A failed or cancelled task, or any exception thrown while setting
 * up, goes to the ___tryCatch1 error handler and nothing else happens. On success the raw record
 * array is written into the shared leagueEndBonuses box. An iterator over it is then created, and
 * a chain of function objects sharing bonusId, ___tcs and a one-slot result holder is built and
 * started.
 */
using System;

using Autofac;

using hxasync;

using lorvinor;

using hxautofac;

using haxe.lang;

namespace lorvinor.targetlist.leaguejump {
	
	
	public class CollectLeagueJumpRewardController_getLeagueEndBonus_33__Fun : Function {
		
		public CollectLeagueJumpRewardController_getLeagueEndBonus_33__Fun(Array<object>[] leagueEndBonuses, double bonusId, Function ___tryCatch1, TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs) : base(1, 0) {
			this.leagueEndBonuses = leagueEndBonuses;
			this.bonusId = bonusId;
			this.___tryCatch1 = ___tryCatch1;
			this.___tcs = ___tcs;
		}
		
		
		public Array<object>[] leagueEndBonuses;
		
		public double bonusId;
		
		public Function ___tryCatch1;
		
		public TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The task normally arrives in the dynamic argument; the float slot is read only when
			// the dynamic one is undefined.
			Task<Array<object>> result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Task<Array<object>>) (((object) (__fn_float1) )) ) : ((Task<Array<object>>) (__fn_dyn1) ) );
			if ((result.get_isFaulted() || result.get_isCancelled())) {
				object ___error = result.get_error();
				this.___tryCatch1.__hx_invoke1_o(((double) (0) ), ___error);
				return default(object);
			}
			
			Array<object> rawResult = ((Array<object>) (Array<object>.__hx_cast<object>(result.get_result().value)) );
			// Writing into slot 0 of the array handed in at construction lets every other holder
			// of that array see the fetched records.
			this.leagueEndBonuses[0] = rawResult;
			try {
				// A one-element array serves as a mutable slot that the function objects built
				// below can share and fill.
				global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData[] leagueEndBonus = new global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData[1];
				object ___g = new _Array.ArrayIterator<object>(this.leagueEndBonuses[0]);
				Function processRecord = new global::lorvinor.targetlist.leaguejump.CollectLeagueJumpRewardController_getLeagueEndBonus_150__Fun(this.___tcs);
				Function dispatchNextRecord = new global::lorvinor.targetlist.leaguejump.CollectLeagueJumpRewardController_getLeagueEndBonus_151__Fun(processRecord);
				Function[] dispatchNextRecord1 = new Function[1];
				// The function stored in slot 0 receives the very array it sits in, so it can
				// reach itself and run again for later records.
				dispatchNextRecord1[0] = new global::lorvinor.targetlist.leaguejump.CollectLeagueJumpRewardController_getLeagueEndBonus_152__Fun(this.bonusId, leagueEndBonus, this.___tcs, ___g, processRecord, dispatchNextRecord1);
				Function dispatchNextRecord2 = dispatchNextRecord1[0];
				dispatchNextRecord2.__hx_invoke0_o();
			}
			catch (global::System.Exception __temp_catchallException35) {
				global::haxe.lang.Exceptions.exception = __temp_catchallException35;
				object ___e = __temp_catchallException35;
				// A wrapped HaxeException is unwrapped to its payload so the handler gets the
				// thrown value itself.
				if (( ___e is HaxeException )) {
					___e = ((HaxeException) (___e) ).obj;
				}
				
				this.___tryCatch1.__hx_invoke1_o(((double) (0) ), ___e);
				return default(object);
			}
			
			
			return default(object);
		}
		
		
		
	}
}
