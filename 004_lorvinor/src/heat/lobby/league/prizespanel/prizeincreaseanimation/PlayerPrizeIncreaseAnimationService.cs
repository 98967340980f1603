/*
 * Computes each player's prize-increase animation parameters for the league prizes panel and saves
 * them as states, so the next call can reuse a player's saved state. getAnimationParams first
 * clears saved state when the player's subleague has changed. It then walks the players in reverse
 * input order and finds each one's saved state, by user id or else by a matching prize, and asks
 * the strategy for parameters. Each result is adjusted against the player processed just before
 * it. The resulting map, keyed by user id, is returned and also written back to the state storage,
 * and leagueEnded erases everything saved.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
	public class PlayerPrizeIncreaseAnimationService : haxe.lang.HxObject, hxautofac.IInjectable, IPlayerPrizeIncreaseAnimationService
	{
		/// <summary>
		/// Builds an instance with no fields set; the strategy, storage and data provider stay null
		/// until assigned directly or through __hx_setField.
		/// </summary>
		public PlayerPrizeIncreaseAnimationService(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static initializer below, which holds the real constructor body.
		/// </summary>
		public PlayerPrizeIncreaseAnimationService(heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationFactory animationStrategyFactory, heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayersPrizeAnimationStateStorage stateStorage, lorvinor.data.providers.ILeagueDataProvider playerDivisionDataProvider)
		{
			unchecked
			{
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayerPrizeIncreaseAnimationService.__hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayerPrizeIncreaseAnimationService(this, animationStrategyFactory, stateStorage, playerDivisionDataProvider);
			}
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayerPrizeIncreaseAnimationService(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayerPrizeIncreaseAnimationService __hx_this, heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerPrizeIncreaseAnimationFactory animationStrategyFactory, heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayersPrizeAnimationStateStorage stateStorage, lorvinor.data.providers.ILeagueDataProvider playerDivisionDataProvider)
		{
			unchecked
			{
				// The strategy is created once here and reused by every later call; the factory
				// itself is not kept.
				__hx_this._animationStrategy = animationStrategyFactory.createStrategy();
				__hx_this._stateStorage = stateStorage;
				__hx_this._playerDivisionDataProvider = playerDivisionDataProvider;
			}
		}
		
		
		/// <summary>
		/// Returns parameters keyed by each player's userId converted to a string; visible is
		/// copied onto every saved state that gets reused. The players array is cast item by item
		/// to IPlayerWithPrize.
		/// </summary>
		public virtual global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizesAnimationParams getAnimationParams(global::Array<object> players, bool visible)
		{
			unchecked
			{
				// Runs before the saved states are read, so that after a subleague change the old
				// states are already cleared and are not reused.
				this.cleanStateIfLeagueChanged();
				// Copying before reversing keeps the caller's array in its order; the loop then
				// sees the last input player first.
				players = players.copy();
				players.reverse();
				global::haxe.ds.StringMap<object> animationParamsMap = new global::haxe.ds.StringMap<object>();
				// May be null when nothing is stored; getPlayerAnimationState then returns no
				// state for any player.
				global::haxe.ds.StringMap<object> playersStates = this._stateStorage.getPlayersStates();
				global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams prevPlayerAnimationParams = default(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams);
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize prevPlayer = default(global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize);
				{
					int playerIndex = 0;
					global::Array<object> playerList = players;
					while (( playerIndex < playerList.length ))
					{
						global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize player = ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize) (playerList[playerIndex]) );
						playerIndex++;
						global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState playerState = this.getPlayerAnimationState(playersStates, player, visible);
						// First correction, by example: if the previous player got start 500 and
						// final 800 and this player gets start 400 and final 1000, the start is
						// not higher but the final is, so the parameters are rebuilt from the two
						// prizes. On the first iteration the previous parameters are null and
						// neither correction applies.
						global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams playerAnimationParams = this._animationStrategy.calculateAnimationParams(global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true), playerState);
						if (this.currentPlayerHasBiggerPrizeButSmallerAnimationValue(playerAnimationParams, prevPlayerAnimationParams))
						{
							playerAnimationParams = this.recalculateAnimationWithRespectToPreviousPlayer(player, prevPlayer);
						}
						else
						{
							// When the final amounts are equal and this player's start would be
							// lower, the previous player's parameters are reused: previous 500→800
							// and current 300→800 both end up as 500→800.
							if (this.currentPlayerHasTheSamePrizeAsPreviousButAnimationValueSmaller(playerAnimationParams, prevPlayerAnimationParams))
							{
								playerAnimationParams = prevPlayerAnimationParams;
							}
						}
						// A later player with the same userId string overwrites the earlier entry.
						animationParamsMap.@set(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (player) ), "userId", 1106197254, true)), playerAnimationParams);
						// The value kept as previous is the possibly corrected one, so corrections
						// carry down the list.
						prevPlayerAnimationParams = playerAnimationParams;
						prevPlayer = player;
					}
				}
				// Overwrites the whole stored map with this call's players only; saved states of
				// players not in the list are dropped.
				this._stateStorage.savePlayersStates(animationParamsMap);
				return new global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizesAnimationParams(animationParamsMap);
			}
		}
		
		
		/// <summary>
		/// Clears both the saved states and the saved subleague id, so the next getAnimationParams
		/// finds no saved states.
		/// </summary>
		public virtual void leagueEnded()
		{
			unchecked
			{
				this._stateStorage.cleanAll();
			}
		}
		
		
		/// <summary>
		/// Does nothing when the provider has no league info. If a subleague id was saved and
		/// differs from the current subdivision id, all saved data is cleared. Whenever league info
		/// exists, the current id is then saved, so the first call only records it.
		/// </summary>
		public virtual void cleanStateIfLeagueChanged()
		{
			unchecked
			{
				if (( this._playerDivisionDataProvider.get_leagueInfo() != null ))
				{
					global::haxe.lang.Null<double> savedSubleagueId = this._stateStorage.getPlayerSubleagueId();
					// No saved id (missing, empty or the text "null" in storage) counts as no
					// change, which is also the case right after cleanAll.
					if (( savedSubleagueId.hasValue && ( ! (global::haxe.lang.Runtime.eq(((object) (this._playerDivisionDataProvider.get_subdivisionInfo().id) ), savedSubleagueId.toDynamic())) ) ))
					{
						this._stateStorage.cleanAll();
					}
					
					// Must come after cleanAll, because cleanAll also erases the saved subleague
					// id.
					this._stateStorage.savePlayerSubleagueId(this._playerDivisionDataProvider.get_subdivisionInfo().id);
				}
				
			}
		}
		
		
		/// <summary>
		/// Prefers the state saved under the player's own userId; otherwise falls back to a saved
		/// state whose final amount equals the player's coinsPrize. Returns null when the map is
		/// null or nothing matches.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState getPlayerAnimationState(global::haxe.ds.StringMap<object> allPlayersStates, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize player, bool animationVisible)
		{
			unchecked
			{
				global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state = default(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState);
				if (( ( allPlayersStates != null ) && allPlayersStates.exists(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (player) ), "userId", 1106197254, true))) ))
				{
					state = ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState) (allPlayersStates.@get(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (player) ), "userId", 1106197254, true))).value) );
				}
				else
				{
					if (( allPlayersStates != null ))
					{
						state = this.findStateWithSamePrize(allPlayersStates, global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true));
					}
					
				}
				
				if (( state != null ))
				{
					// Sets the flag on the state object held in the loaded map, and the same
					// object is passed into the strategy.
					state.visibleRigntNow = animationVisible;
				}
				
				return state;
			}
		}
		
		
		/// <summary>
		/// Scans the saved states in the map's iteration order and returns the first whose
		/// finalAmount float-equals prize. Returns null for an empty map or no match; among several
		/// equal states, that order decides which one wins.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState findStateWithSamePrize(global::haxe.ds.StringMap<object> allPlayersStates, double prize)
		{
			unchecked
			{
				global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState existingState = default(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState);
				object statesIterator = new global::haxe.ds._StringMap.StringMapValueIterator<object>(allPlayersStates);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(statesIterator, "hasNext", 407283053, null)))
				{
					global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState state = ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState) (global::haxe.lang.Runtime.callField(statesIterator, "next", 1224901875, null)) );
					// floatEquals gets a null tolerance, so its own default tolerance applies.
					if (global::momo.cs.CsMath.floatEquals(state.finalAmount, prize, default(global::haxe.lang.Null<double>)))
					{
						existingState = state;
						break;
					}
					
				}
				
				return existingState;
			}
		}
		
		
		/// <summary>
		/// True only when a previous player exists, its start amount is at least this player's, and
		/// its final amount is strictly smaller.
		/// </summary>
		public virtual bool currentPlayerHasBiggerPrizeButSmallerAnimationValue(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams playerAnimationParams, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams previousPlayerAnimationParams)
		{
			unchecked
			{
				return ( ( ( previousPlayerAnimationParams != null ) && ( previousPlayerAnimationParams.startAmount >= playerAnimationParams.startAmount ) ) && ( previousPlayerAnimationParams.finalAmount < playerAnimationParams.finalAmount ) );
			}
		}
		
		
		/// <summary>
		/// Sets the animation's minimum so that its span is 80 percent of the fraction of this
		/// player's prize that exceeds the previous player's prize. Example: prizes 1000 and 600
		/// give portion 400/1000 = 0.4 and percentage 0.32. That makes minValue 1000 − 320 = 680,
		/// which the strategy then uses with final prize 1000.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams recalculateAnimationWithRespectToPreviousPlayer(global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize player, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize previousPlayer)
		{
			unchecked
			{
				double portionOfCoinsWon = ((double) (((double) (global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true) - global::haxe.lang.Runtime.getField_f(((object) (previousPlayer) ), "coinsPrize", 2116422000, true)) )) / ((double) (global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true)) )) ;
				double animationPercentage = ((double) (portionOfCoinsWon) * ((double) (0.8) )) ;
				double minValue = ((double) (((double) (global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true)) - ((double) (((double) (global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true)) * ((double) (animationPercentage) )) )) )) );
				return this._animationStrategy.calculateAnimationParamsWithMinValue(global::haxe.lang.Runtime.getField_f(((object) (player) ), "coinsPrize", 2116422000, true), minValue);
			}
		}
		
		
		/// <summary>
		/// True only when a previous player exists, this player's start amount is strictly lower,
		/// and both final amounts are float-equal.
		/// </summary>
		public virtual bool currentPlayerHasTheSamePrizeAsPreviousButAnimationValueSmaller(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams playerAnimationParams, global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams previousPlayerAnimationParams)
		{
			unchecked
			{
				if (( ( previousPlayerAnimationParams != null ) && ( playerAnimationParams.startAmount < previousPlayerAnimationParams.startAmount ) ))
				{
					return global::momo.cs.CsMath.floatEquals(playerAnimationParams.finalAmount, previousPlayerAnimationParams.finalAmount, default(global::haxe.lang.Null<double>));
				}
				
				return false;
			}
		}
		
		
		/// <summary>
		/// Assigns one of the three fields, chosen by the field-name hash; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 538795880:
					{
						this._playerDivisionDataProvider = ((lorvinor.data.providers.ILeagueDataProvider) (value) );
						return value;
					}
					
					
					case 1689352201:
					{
						this._stateStorage = ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayersPrizeAnimationStateStorage) (value) );
						return value;
					}
					
					
					case 1035152472:
					{
						this._animationStrategy = ((global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the current
		/// field value, and anything else falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1342704298:
					{
						return new global::haxe.lang.Closure(this, "currentPlayerHasTheSamePrizeAsPreviousButAnimationValueSmaller", 1342704298);
					}
					
					
					case 916919842:
					{
						return new global::haxe.lang.Closure(this, "recalculateAnimationWithRespectToPreviousPlayer", 916919842);
					}
					
					
					case 2135342590:
					{
						return new global::haxe.lang.Closure(this, "currentPlayerHasBiggerPrizeButSmallerAnimationValue", 2135342590);
					}
					
					
					case 1461899310:
					{
						return new global::haxe.lang.Closure(this, "findStateWithSamePrize", 1461899310);
					}
					
					
					case 866274148:
					{
						return new global::haxe.lang.Closure(this, "getPlayerAnimationState", 866274148);
					}
					
					
					case 1305296896:
					{
						return new global::haxe.lang.Closure(this, "cleanStateIfLeagueChanged", 1305296896);
					}
					
					
					case 318615243:
					{
						return new global::haxe.lang.Closure(this, "leagueEnded", 318615243);
					}
					
					
					case 792533364:
					{
						return new global::haxe.lang.Closure(this, "getAnimationParams", 792533364);
					}
					
					
					case 538795880:
					{
						return this._playerDivisionDataProvider;
					}
					
					
					case 1689352201:
					{
						return this._stateStorage;
					}
					
					
					case 1035152472:
					{
						return this._animationStrategy;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls the method chosen by hash, casting the dynamic arguments in order; void methods
		/// break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1342704298:
					{
						return this.currentPlayerHasTheSamePrizeAsPreviousButAnimationValueSmaller(((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (dynargs[0]) ), ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (dynargs[1]) ));
					}
					
					
					case 916919842:
					{
						return this.recalculateAnimationWithRespectToPreviousPlayer(((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize) (dynargs[0]) ), ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize) (dynargs[1]) ));
					}
					
					
					case 2135342590:
					{
						return this.currentPlayerHasBiggerPrizeButSmallerAnimationValue(((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (dynargs[0]) ), ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (dynargs[1]) ));
					}
					
					
					case 1461899310:
					{
						return this.findStateWithSamePrize(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					}
					
					
					case 866274148:
					{
						return this.getPlayerAnimationState(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ), ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize) (dynargs[1]) ), global::haxe.lang.Runtime.toBool(dynargs[2]));
					}
					
					
					case 1305296896:
					{
						this.cleanStateIfLeagueChanged();
						break;
					}
					
					
					case 318615243:
					{
						this.leagueEnded();
						break;
					}
					
					
					case 792533364:
					{
						return this.getAnimationParams(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("_playerDivisionDataProvider");
				baseArr.push("_stateStorage");
				baseArr.push("_animationStrategy");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Created once by the factory in the constructor; computes parameters from a prize and an
		/// optional saved state.
		/// </summary>
		public global::lorvinor.leagues.prize.increaseanimation.IPrizeIncreaseAnimationStrategy _animationStrategy;
		
		/// <summary>
		/// Keeps per-player states and the subleague id between calls.
		/// </summary>
		public global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayersPrizeAnimationStateStorage _stateStorage;
		
		/// <summary>
		/// Supplies the league info and current subdivision id used to detect a subleague change.
		/// </summary>
		public global::lorvinor.data.providers.ILeagueDataProvider _playerDivisionDataProvider;
	}
}
