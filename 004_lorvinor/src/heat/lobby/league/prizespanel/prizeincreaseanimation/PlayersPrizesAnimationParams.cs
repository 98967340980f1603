
/*
 * Looks up per-player animation parameters in a string map keyed by player id. The map is stored
 * as given and read only by getAnimationParamsForPlayer. That method returns the entry cast to
 * PrizeIncreaseAnimationParams, or null when the id is absent. The __hx_* overrides expose the map
 * and the lookup by hash.
 */
namespace heat.lobby.league.prizespanel.prizeincreaseanimation {
	public class PlayersPrizesAnimationParams : global::haxe.lang.HxObject {
		public PlayersPrizesAnimationParams(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The map is kept without validation; a null map makes every lookup throw.
		/// </summary>
		public PlayersPrizesAnimationParams(global::haxe.ds.StringMap<object> map) {
			unchecked {
				#line 6 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
				this._map = map;
			}
		}
		
		
		/// <summary>
		/// Checks exists before get, so an unknown id returns null rather than reading a missing
		/// entry. E.g. with keys "a" and "b", a lookup of "c" gives null.
		/// </summary>
		public virtual global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams getAnimationParamsForPlayer(string id) {
			unchecked {
				#line 9 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
				if (this._map.exists(id)) {
					#line 11 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
					// The stored value is cast to PrizeIncreaseAnimationParams, so an entry of
					// another type throws InvalidCastException.
					return ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams) (this._map.@get(id).value) );
				}
				#line 14 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
				// Null result for ids not in the map.
				return default(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationParams);
			}
		}
		
		
		/// <summary>
		/// Writing the map by hash casts value through StringMap before storing it. Other hashes go
		/// to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				if (hash == 1058951069) {
					#line 6 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
					this._map = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					#line 6 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
					return value;
				}
				else {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Returns the map or a Closure for the lookup, and otherwise defers to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1058951069:
					{
						#line 6 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
						return this._map;
					}
					
					
					case 1414826806:
					{
						#line 9 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
						return new global::haxe.lang.Closure(this, "getAnimationParamsForPlayer", 1414826806);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Converts dynargs[0] to a string id before the lookup.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				if (hash == 1414826806) {
					#line 9 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
					return this.getAnimationParamsForPlayer(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				else {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 6 "src/heat/lobby/league/prizespanel/prizeincreaseanimation/PlayersPrizesAnimationParams.hx"
				baseArr.push("_map");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Player id to boxed animation params. It is read only by getAnimationParamsForPlayer.
		/// </summary>
		public global::haxe.ds.StringMap<object> _map;
	}
}
