namespace lorvinor.targetlist.leaguejump {
	/// <summary>
	/// Collects the reward of a league jump: the league-end bonus of the reward's id is looked up
	/// among the league service's league-end bonuses (getLeagueEndBonus) and claimed from the user
	/// bonuses; the result carries its coins and the crowns that come with it, or tells that the
	/// bonus was not found or could not be claimed.
	/// </summary>
	public class CollectLeagueJumpRewardController : global::haxe.lang.HxObject, global::lorvinor.leagues.collectrewards.ICollectRewardService, global::hxautofac.IInjectable {
		public CollectLeagueJumpRewardController(global::lorvinor.leagueservice.LeagueService leagueService, global::heat.bonus.BonusService bonusService) {
			this._leagueService = leagueService;
			this._bonusService = bonusService;
		}
		
		
		public global::lorvinor.leagueservice.LeagueService _leagueService;
		
		public global::heat.bonus.BonusService _bonusService;
		
		/// <summary>
		/// The bonus being claimed.
		/// </summary>
		public global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData _bonus;
		
		public virtual global::hxasync.Task<global::lorvinor.targetlist.leaguejump.CollectRewardResult> collect(string rewardId, global::hxasync.cancellation.CancellationToken cancellationToken) {
			return this.getLeagueEndBonus(global::Std.parseFloat(rewardId), cancellationToken).continueWithTask<global::lorvinor.targetlist.leaguejump.CollectRewardResult>(new global::haxe.lang.Closure(this, "onLeagueEndBonus", 526014738), null, null);
		}
		
		
		/// <summary>
		/// The league-end bonus of the id, null when there is none; the league service reads the
		/// bonuses again first.
		/// </summary>
		public virtual global::hxasync.Task<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> getLeagueEndBonus(double bonusId, global::hxasync.cancellation.CancellationToken cancellationToken) {
			global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> ___tcs = new global::hxasync.TaskCompletionSource<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData>(default(global::hxasync.cancellation.CancellationTokenSource));
			global::haxe.lang.Function ___tryCatch1 = new global::haxe.lang.Closure(___tcs, "setError", 22951110);
			this._leagueService.getLeagueEndBonuses(cancellationToken).continueWith<object>(new global::lorvinor.targetlist.leaguejump.CollectLeagueJumpRewardController_getLeagueEndBonus_33__Fun(new global::Array<object>[1], bonusId, ___tryCatch1, ___tcs), null, null);
			return ___tcs.task;
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.targetlist.leaguejump.CollectRewardResult> onLeagueEndBonus(global::hxasync.Task<global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData> task) {
			this._bonus = ( ( task.get_isFaulted() || task.get_isCancelled() ) ? null : task.get_result().@value );
			if (( this._bonus == null )) {
				return global::hxasync.Task<object>.forResult<global::lorvinor.targetlist.leaguejump.CollectRewardResult>(new global::haxe.lang.Null<global::lorvinor.targetlist.leaguejump.CollectRewardResult>(global::lorvinor.targetlist.leaguejump.CollectRewardResult.BonusNotFound, true), null);
			}
			
			return this._bonusService.collectBonusAsync(this._bonus.bonusId, default(global::hxasync.cancellation.CancellationToken)).continueWith<global::lorvinor.targetlist.leaguejump.CollectRewardResult>(new global::haxe.lang.Closure(this, "onBonusCollected", 2104129385), null, null);
		}
		
		
		public virtual global::lorvinor.targetlist.leaguejump.CollectRewardResult onBonusCollected(global::hxasync.Task<global::lorvinor.servercommunication.@base.data.CommunicatorResult> task) {
			if (( ( task.get_isFaulted() || task.get_isCancelled() ) || ( task.get_result().@value.index != 0 ) )) {
				return global::lorvinor.targetlist.leaguejump.CollectRewardResult.CollectFailed;
			}
			
			return global::lorvinor.targetlist.leaguejump.CollectRewardResult.Collected(this._bonus.prizeAmount, this._bonus.relatedCrownsBonus);
		}
		
		
	}
}
