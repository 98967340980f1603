/*
 * Saves the prize animation states and the player's subleague id in an IStorage under two fixed
 * string keys. savePlayersStates turns each parameters object into a state and writes the whole
 * map as one JSON string, and getPlayersStates reads it back as a map. An empty string marks a
 * cleared entry: cleanAll writes "" under both keys, and both readers treat null, "" and the text
 * "null" as nothing stored. The subleague id is saved as a number and read back by parsing its
 * string form.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
	public class PlayersPrizeAnimationStateStorage : haxe.lang.HxObject, hxautofac.IInjectable, IPlayersPrizeAnimationStateStorage
	{
		static PlayersPrizeAnimationStateStorage()
		{
			unchecked
			{
				// Storage keys used by every read and write in this class; renaming them leaves
				// data saved under the old names unread.
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYERS_PRIZE_ANIMATION_STATE = "PlayerPrizeAnimationState";
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYER_SUBLEAGUE_ID = "PlayerSubleagueId";
			}
		}
		
		
		/// <summary>
		/// Leaves _storage null.
		/// </summary>
		public PlayersPrizeAnimationStateStorage(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayersPrizeAnimationStateStorage(lorvinor.storage.IStorage storage)
		{
			unchecked
			{
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.__hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayersPrizeAnimationStateStorage(this, storage);
			}
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayersPrizeAnimationStateStorage(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage __hx_this, lorvinor.storage.IStorage storage)
		{
			unchecked
			{
				__hx_this._storage = storage;
			}
		}
		
		
		/// <summary>
		/// Replaces whatever was saved with exactly these entries under the same keys; an empty map
		/// still overwrites the earlier states.
		/// </summary>
		public virtual void savePlayersStates(global::haxe.ds.StringMap<object> @params)
		{
			unchecked
			{
				global::haxe.ds.StringMap<object> stateParams = new global::haxe.ds.StringMap<object>();
				object keysIterator = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(@params);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keysIterator, "hasNext", 407283053, null)))
				{
					string paramKey = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keysIterator, "next", 1224901875, null));
					global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams param = ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (@params.@get(paramKey).value) );
					// The stored values are states built by initFromParams from the parameters
					// objects.
					stateParams.@set(paramKey, ((object) (global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState.initFromParams(param)) ));
				}
				
				// Every read and write in this class uses the default StorageMode.
				this._storage.save(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYERS_PRIZE_ANIMATION_STATE, global::momo.cs.JsonConvert.serializeObject(stateParams), default(global::lorvinor.storage.StorageMode));
			}
		}
		
		
		/// <summary>
		/// Returns null when nothing is stored or the entry was cleared; otherwise returns the map
		/// inside the deserialized PlayersAnimtionStates, whose values are
		/// PrizeIncreaseAnimationState objects.
		/// </summary>
		public virtual global::haxe.ds.StringMap<object> getPlayersStates()
		{
			unchecked
			{
				global::haxe.ds.StringMap<object> data = default(global::haxe.ds.StringMap<object>);
				string stateFromStorege = global::haxe.lang.Runtime.toString(this._storage.@get(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYERS_PRIZE_ANIMATION_STATE, default(global::lorvinor.storage.StorageMode)));
				// The text "null" is treated the same as a missing or empty value.
				if (( ( ( ! (string.Equals(stateFromStorege, default(string))) ) && ( ! (string.Equals(stateFromStorege, "null")) ) ) && ( ! (string.Equals(stateFromStorege, "")) ) ))
				{
					global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersAnimtionStates playerStates = ((global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersAnimtionStates) (global::momo.cs.JsonConvert.deserializeObject<object>(stateFromStorege, typeof(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersAnimtionStates), null, null)) );
					data = playerStates.getData();
				}
				
				return data;
			}
		}
		
		
		/// <summary>
		/// Writes empty strings instead of removing the keys; both getters read "" as nothing
		/// stored.
		/// </summary>
		public virtual void cleanAll()
		{
			unchecked
			{
				this._storage.save(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYERS_PRIZE_ANIMATION_STATE, "", default(global::lorvinor.storage.StorageMode));
				this._storage.save(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYER_SUBLEAGUE_ID, "", default(global::lorvinor.storage.StorageMode));
			}
		}
		
		
		/// <summary>
		/// Returns a Null with no value when nothing is stored or the entry was cleared; otherwise
		/// returns the stored text parsed with Std.parseFloat, so "42" gives 42.0.
		/// </summary>
		public virtual global::haxe.lang.Null<double> getPlayerSubleagueId()
		{
			unchecked
			{
				string subleagueIdStr = global::haxe.lang.Runtime.toString(this._storage.@get(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYER_SUBLEAGUE_ID, default(global::lorvinor.storage.StorageMode)));
				if (( ( ( ! (string.Equals(subleagueIdStr, default(string))) ) && ( ! (string.Equals(subleagueIdStr, "null")) ) ) && ( ! (string.Equals(subleagueIdStr, "")) ) ))
				{
					return new global::haxe.lang.Null<double>(global::Std.parseFloat(subleagueIdStr), true);
				}
				
				return default(global::haxe.lang.Null<double>);
			}
		}
		
		
		public virtual void savePlayerSubleagueId(double subleagueId)
		{
			unchecked
			{
				// The double is boxed and saved as is; getPlayerSubleagueId reads it back through
				// its string form.
				this._storage.save(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersPrizeAnimationStateStorage.PLAYER_SUBLEAGUE_ID, ((object) (subleagueId) ), default(global::lorvinor.storage.StorageMode));
			}
		}
		
		
		/// <summary>
		/// Only _storage can be set here; other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 2120300732 ))
				{
					this._storage = ((lorvinor.storage.IStorage) (value) );
					return value;
				}
				
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1105434892:
					{
						return new global::haxe.lang.Closure(this, "savePlayerSubleagueId", 1105434892);
					}
					
					
					case 373100435:
					{
						return new global::haxe.lang.Closure(this, "getPlayerSubleagueId", 373100435);
					}
					
					
					case 778115864:
					{
						return new global::haxe.lang.Closure(this, "cleanAll", 778115864);
					}
					
					
					case 2096955998:
					{
						return new global::haxe.lang.Closure(this, "getPlayersStates", 2096955998);
					}
					
					
					case 569449303:
					{
						return new global::haxe.lang.Closure(this, "savePlayersStates", 569449303);
					}
					
					
					case 2120300732:
					{
						return this._storage;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Routes calls by method hash; the result of getPlayerSubleagueId is passed back through
		/// toDynamic.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1105434892:
					{
						this.savePlayerSubleagueId(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 373100435:
					{
						return this.getPlayerSubleagueId().toDynamic();
					}
					
					
					case 778115864:
					{
						this.cleanAll();
						break;
					}
					
					
					case 2096955998:
					{
						return this.getPlayersStates();
					}
					
					
					case 569449303:
					{
						this.savePlayersStates(((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("_storage");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public static string PLAYERS_PRIZE_ANIMATION_STATE;
		
		public static string PLAYER_SUBLEAGUE_ID;
		
		public lorvinor.storage.IStorage _storage;
	}
}
