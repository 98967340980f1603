namespace lorvinor.leagueservice
{
	/// <summary>
	/// The player's league: the league lobby (league, subdivision, score table) from the league
	/// service, the list of all leagues, the league-end bonuses waiting to be shown, playoff data and
	/// trophies, and which league first-time hints were seen. Ring updates change league points, so
	/// once messaging is up each one refreshes the league lobby.
	/// </summary>
	public class LeagueService : global::haxe.lang.HxObject, global::hxautofac.IInjectable, global::lorvinor.leagueservice.IPlayoffsDataProvider, global::lorvinor.leagueservice.IPlayoffTrophiesService, global::lorvinor.data.providers.ILeagueDataProvider
	{
		static LeagueService()
		{
			global::lorvinor.leagueservice.LeagueService.LEAGUE_FTUE_KEY_PREFIX = "league_ftue_seen_";
		}
		
		
		public LeagueService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueService(global::lorvinor.leagueservice.LeagueServiceCommunicator communicator, global::heat.bonus.BonusService bonusService, global::lorvinor.storage.IStorage storage)
		{
			global::lorvinor.leagueservice.LeagueService.__hx_ctor_pf_leagueservice_LeagueService(this, communicator, bonusService, storage);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_LeagueService(global::lorvinor.leagueservice.LeagueService __hx_this, global::lorvinor.leagueservice.LeagueServiceCommunicator communicator, global::heat.bonus.BonusService bonusService, global::lorvinor.storage.IStorage storage)
		{
			__hx_this._communicator = communicator;
			__hx_this._bonusService = bonusService;
			__hx_this._storage = storage;
			__hx_this.leagueEndBonuses = new global::Array<object>(new object[]{});
			__hx_this.playoffs = new global::Array<object>(new object[]{});
			__hx_this.hallOfFame = new global::Array<object>(new object[]{});
			__hx_this.leagueDataUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.leagueEndBonusesUpdated = global::momo.signals._Signal0.Signal0_Impl_._new();
		}
		
		
		public static string LEAGUE_FTUE_KEY_PREFIX;
		
		public global::lorvinor.leagueservice.LeagueServiceCommunicator _communicator;
		
		public global::heat.bonus.BonusService _bonusService;
		
		public global::lorvinor.storage.IStorage _storage;
		
		public global::heat.rings.updates.IRingsUpdatesNotifier _ringsUpdatesNotifier;
		
		/// <summary>
		/// The last league lobby the server sent, or null before the first one.
		/// </summary>
		public global::lorvinor.leagueservice.data.lobby.LobbyResultDto leagueData;
		
		/// <summary>
		/// All leagues (LeagueDataDto), read once.
		/// </summary>
		public global::Array<object> leagues;
		
		/// <summary>
		/// The playoff events to come (PlayoffSettingsDto), the next one first; empty before they
		/// are read.
		/// </summary>
		public global::Array<object> playoffs;
		
		/// <summary>
		/// The hall of fame of the playoffs (HallOfFameUserDTO); empty before it is read.
		/// </summary>
		public global::Array<object> hallOfFame;
		
		/// <summary>
		/// The league-end bonuses (LeagueEndBonusExtendedData) read last.
		/// </summary>
		public global::Array<object> leagueEndBonuses;
		
		public global::momo.signals.SignalBase0 leagueDataUpdated;
		
		public global::momo.signals.SignalBase0 leagueEndBonusesUpdated;
		
		public virtual bool get_hasLeagueData()
		{
			return ( this.leagueData != null );
		}
		
		
		public virtual global::lorvinor.leagueservice.data.league.LeagueDto get_leagueInfo()
		{
			return this.leagueData.league;
		}
		
		
		public virtual global::lorvinor.leagueservice.data.subdivision.SubdivisionDto get_subdivisionInfo()
		{
			return this.leagueData.subdivision;
		}
		
		
		/// <summary>
		/// The score table of the player's subdivision (LeagueCompetitorDto), or null without league
		/// data.
		/// </summary>
		public virtual global::Array<object> get_leagueCompetitors()
		{
			if (( this.leagueData == null ))
			{
				return null;
			}
			
			return this.leagueData.scoreTable;
		}
		
		
		/// <summary>
		/// Reads the league lobby again, then the leagues list if it was not read yet. A failed lobby
		/// request keeps the data read before.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> updateLeagueData(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._communicator.getLobby(cancellationToken).continueWith<global::Unit>(new global::lorvinor.leagueservice.LeagueService_updateLeagueData_93__Fun(this), null, null).continueWithTask<global::Unit>(new global::lorvinor.leagueservice.LeagueService_updateLeagueData_93__Fun_0(this, cancellationToken), null, null);
		}
		
		
		public virtual global::hxasync.Task<global::Unit> loadLeagues(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			if (( this.leagues != null ))
			{
				return global::hxasync.Task<object>.forResult<global::Unit>(new global::haxe.lang.Null<global::Unit>(global::Unit.NOTHING, true), null);
			}
			
			return this._communicator.getLeagues(cancellationToken).continueWith<global::Unit>(new global::lorvinor.leagueservice.LeagueService_loadLeagues_107__Fun(this), null, null);
		}
		
		
		/// <summary>
		/// Reads the playoff events to come into playoffs and the hall of fame into hallOfFame; a
		/// failed request keeps what was read before.
		/// </summary>
		public virtual global::hxasync.Task<global::Unit> loadPlayoffs(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._communicator.getPlayoffs(cancellationToken).continueWith<global::Unit>(new global::lorvinor.leagueservice.LeagueService_loadPlayoffs_112__Fun(this), null, null).continueWithTask<global::Unit>(new global::lorvinor.leagueservice.LeagueService_loadPlayoffs_112__Fun_0(this, cancellationToken), null, null);
		}
		
		
		/// <summary>
		/// The league group of the playoffs: the group of the first playoff league of the list, or
		/// null when the list has none.
		/// </summary>
		public virtual global::lorvinor.leagueservice.data.leaguegroup.LeagueGroupDto getPlayoffsLeagueGroup()
		{
			if (( this.leagues == null ))
			{
				return null;
			}
			
			int i = 0;
			while (( i < this.leagues.length ))
			{
				global::lorvinor.leagueservice.data.league.LeagueDataDto league = ((global::lorvinor.leagueservice.data.league.LeagueDataDto) (this.leagues[i]) );
				i++;
				if (( ( league.info != null ) && league.info.isPlayoff ))
				{
					return league.leagueGroup;
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Reads the player's league-end bonuses from the user bonuses, each with the league group,
		/// division and playoff state before and after the league ended, the new group's benefits
		/// and the crowns bonus of the same subdivision. The result is kept in leagueEndBonuses.
		/// </summary>
		public virtual global::hxasync.Task<global::Array<object>> getLeagueEndBonuses(global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._bonusService.getUserBonusesAsync(cancellationToken).continueWithTask<global::Array<object>>(new global::lorvinor.leagueservice.LeagueService_getLeagueEndBonuses_122__Fun(this, cancellationToken), null, null);
		}
		
		
		/// <summary>
		/// The league-end bonuses among userBonuses (UserBonusDto), extended with what leagues say
		/// about the leagues before and after.
		/// </summary>
		public virtual global::Array<object> createLeagueEndBonuses(global::Array<object> userBonuses)
		{
			global::Array<object> result = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < userBonuses.length ))
			{
				global::heat.bonus.serverintegration.data.response.UserBonusDto bonus = ((global::heat.bonus.serverintegration.data.response.UserBonusDto) (userBonuses[i]) );
				i++;
				if (( ( bonus.additionalData == null ) || ( bonus.additionalData.index != 3 ) ))
				{
					continue;
				}
				
				global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData leagueEndBonus = global::lorvinor.leagueservice.data.bonus.LeagueEndBonusExtendedData.fromBonus(((global::heat.bonus.serverintegration.data.bonus.LeagueEndBonusData) (bonus.additionalData.@params[0]) ));
				global::lorvinor.leagueservice.data.league.LeagueDataDto before = this.getLeague(leagueEndBonus.leagueIdBefore);
				if (( before != null ))
				{
					leagueEndBonus.leagueGroupIdBefore = before.leagueGroup.id;
					leagueEndBonus.leagueGroupNameBefore = before.leagueGroup.name;
					leagueEndBonus.leagueDivisionBefore = before.info.leagueGroupDivision;
					leagueEndBonus.isLeaguePlayoffBefore = before.info.isPlayoff;
				}
				
				global::lorvinor.leagueservice.data.league.LeagueDataDto after = this.getLeague(leagueEndBonus.leagueIdAfter);
				if (( after != null ))
				{
					leagueEndBonus.leagueGroupIdAfter = after.leagueGroup.id;
					leagueEndBonus.leagueGroupNameAfter = after.leagueGroup.name;
					leagueEndBonus.leagueDivisionAfter = after.info.leagueGroupDivision;
					leagueEndBonus.isLeaguePlayoffAfter = after.info.isPlayoff;
					leagueEndBonus.specialBonusMultiplier = after.leagueGroup.specialBonusMultiplier;
					leagueEndBonus.leagueStoreMultiplier = after.leagueGroup.leagueStoreMultiplier;
					leagueEndBonus.giftMultiplier = after.leagueGroup.giftMultiplier;
					leagueEndBonus.giftsLimit = after.leagueGroup.giftsLimit;
				}
				
				// The crowns the player won in the same subdivision come as a bonus of their own.
				int j = 0;
				while (( j < userBonuses.length ))
				{
					global::heat.bonus.serverintegration.data.response.UserBonusDto crownsBonus = ((global::heat.bonus.serverintegration.data.response.UserBonusDto) (userBonuses[j]) );
					j++;
					if (( ( ( crownsBonus.additionalData != null ) && ( crownsBonus.additionalData.index == 5 ) ) && ( global::haxe.lang.Runtime.toDouble(crownsBonus.additionalData.@params[1]) == leagueEndBonus.subdivisionId ) ))
					{
						leagueEndBonus.relatedCrownsBonus = global::haxe.lang.Runtime.toInt(crownsBonus.additionalData.@params[0]);
						leagueEndBonus.relatedCrownsBonusId = crownsBonus.id;
					}
					
				}
				
				result.push(leagueEndBonus);
			}
			
			return result;
		}
		
		
		public virtual global::lorvinor.leagueservice.data.league.LeagueDataDto getLeague(int leagueId)
		{
			if (( this.leagues == null ))
			{
				return null;
			}
			
			int i = 0;
			while (( i < this.leagues.length ))
			{
				global::lorvinor.leagueservice.data.league.LeagueDataDto league = ((global::lorvinor.leagueservice.data.league.LeagueDataDto) (this.leagues[i]) );
				i++;
				if (( ( ( league != null ) && ( league.info != null ) ) && ( league.info.leagueId == leagueId ) ))
				{
					return league;
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// The last playoff league of the list is the playoffs final.
		/// </summary>
		public virtual bool checkPlayoffsFinalLeagueId(int leagueId)
		{
			global::lorvinor.leagueservice.data.league.LeagueDataDto finalLeague = null;
			if (( this.leagues != null ))
			{
				int i = 0;
				while (( i < this.leagues.length ))
				{
					global::lorvinor.leagueservice.data.league.LeagueDataDto league = ((global::lorvinor.leagueservice.data.league.LeagueDataDto) (this.leagues[i]) );
					i++;
					if (( ( ( league != null ) && ( league.info != null ) ) && league.info.isPlayoff ))
					{
						finalLeague = league;
					}
					
				}
				
			}
			
			return ( ( finalLeague != null ) && ( finalLeague.info.leagueId == leagueId ) );
		}
		
		
		public virtual bool checkPlayoffLeagueId(int leagueId)
		{
			global::lorvinor.leagueservice.data.league.LeagueDataDto league = this.getLeague(leagueId);
			return ( ( ( league != null ) && ( league.info != null ) ) && league.info.isPlayoff );
		}
		
		
		public virtual bool get_isPlayoffsFinalStage()
		{
			return ( ( ( this.leagueData != null ) && ( this.leagueData.league != null ) ) && this.checkPlayoffsFinalLeagueId(this.leagueData.league.leagueId) );
		}
		
		
		public virtual global::hxasync.Task<global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto> getPlayoffTrophiesAsync(string playerId, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			return this._communicator.getPlayoffTrophies(playerId, cancellationToken).continueWith<global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto>(new global::lorvinor.leagueservice.LeagueService_getPlayoffTrophiesAsync_230__Fun(), null, null);
		}
		
		
		/// <summary>
		/// The trophies of each player, in the order of playerIds.
		/// </summary>
		public virtual global::hxasync.Task<global::Array<object>> getPlayoffTrophiesForListOfPlayers(global::Array<object> playerIds, global::hxasync.cancellation.CancellationToken cancellationToken)
		{
			global::Array<object> tasks = new global::Array<object>(new object[]{});
			int i = 0;
			while (( i < playerIds.length ))
			{
				tasks.push(this.getPlayoffTrophiesAsync(global::haxe.lang.Runtime.toString(playerIds[i]), cancellationToken));
				i++;
			}
			
			return global::hxasync.Task<object>.whenAllResult<global::lorvinor.leagueservice.data.playoff.PlayoffTrophiesResultDto>(tasks, cancellationToken, null);
		}
		
		
		public virtual bool isLeagueFtueRequired(global::lorvinor.leagueservice.LeagueFtueStep step)
		{
			return !(this._storage.has(global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueService.LEAGUE_FTUE_KEY_PREFIX, step.getTag()), global::lorvinor.storage.StorageMode.UserSpecific));
		}
		
		
		/// <summary>
		/// Marks the step as seen, so it is not required any more.
		/// </summary>
		public virtual void resetLeagueFtueState(global::lorvinor.leagueservice.LeagueFtueStep step)
		{
			this._storage.save(global::haxe.lang.Runtime.concat(global::lorvinor.leagueservice.LeagueService.LEAGUE_FTUE_KEY_PREFIX, step.getTag()), true, global::lorvinor.storage.StorageMode.UserSpecific);
		}
		
		
		/// <summary>
		/// Follows the ring updates when the rings feature is there; each one refreshes the league
		/// lobby.
		/// </summary>
		public virtual void setupMessaging(global::Autofac.IComponentContext componentContext)
		{
			if (( this._ringsUpdatesNotifier != null ))
			{
				return;
			}
			
			object notifier = null;
			if (global::Autofac.ResolutionExtensions.TryResolve(componentContext, typeof(global::heat.rings.updates.IRingsUpdatesNotifier), out notifier))
			{
				this._ringsUpdatesNotifier = ((global::heat.rings.updates.IRingsUpdatesNotifier) (notifier) );
				this._ringsUpdatesNotifier.subscribeForUpdates(new global::haxe.lang.Closure(this, "onRingsUpdate", 893806157));
			}
			
		}
		
		
		public virtual object onRingsUpdate(global::heat.rings.updates.RingsUpdateEvent updateEvent, global::heat.rings.updates.IRingsBatchUpdate batch)
		{
			this.updateLeagueData(null);
			return null;
		}
		
		
	}
}
