/*
 * Holds the saved per-player animation states as a string-keyed map of PrizeIncreaseAnimationState
 * objects. The storage deserializes its saved JSON into this type and takes the map out through
 * getData. __mapFrom fills the map from a source object's "_data" field, turning each entry into a
 * new state object mapped from that entry's data. getType reports the type of the map's values.
 */
using haxe.lang;
using System;

namespace heat.lobby.league.prizespanel.prizeincreaseanimation
{
	public class PlayersAnimtionStates : coma.mapper.MappedStringMap<object>
	{
		/// <summary>
		/// Skips the initializer, so _data stays null.
		/// </summary>
		public PlayersAnimtionStates(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PlayersAnimtionStates() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersAnimtionStates.__hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayersAnimtionStates(this);
			}
		}
		
		
		public static void __hx_ctor_heat_lobby_league_prizespanel_prizeincreaseanimation_PlayersAnimtionStates(global::heat.lobby.league.prizespanel.prizeincreaseanimation.PlayersAnimtionStates __hx_this)
		{
			unchecked
			{
				// The map is created before the base initializer runs.
				__hx_this._data = new global::haxe.ds.StringMap<object>();
				coma.mapper.MappedStringMap<object>.__hx_ctor_coma_mapper_MappedStringMap<object>(((coma.mapper.MappedStringMap<object>) (__hx_this) ));
			}
		}
		
		
		public override global::haxe.ds.StringMap<object> getData()
		{
			return this._data;
		}
		
		
		/// <summary>
		/// Reports the type of the values held in the map, not the type of this class.
		/// </summary>
		public override global::System.Type getType()
		{
			return typeof(global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState);
		}
		
		
		/// <summary>
		/// Leaves _data untouched when the source has no "_data" field and sets it to null when
		/// that field is null. Otherwise entries are merged into the existing map, creating one if
		/// needed, and incoming keys overwrite existing ones.
		/// </summary>
		public override void __mapFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked
			{
				base.__mapFrom(__context, __data);
				if (global::Reflect.hasField(__data, "_data"))
				{
					object o = ((object) (__context.__getField(__data, "_data")) );
					if (( o != null ))
					{
						global::haxe.ds.StringMap<object> this1 = this._data;
						if (( this1 == null ))
						{
							this1 = new global::haxe.ds.StringMap<object>();
						}
						
						{
							int fieldIndex = 0;
							global::Array<object> fieldNames = global::Reflect.fields(o);
							while (( fieldIndex < fieldNames.length ))
							{
								string key = global::haxe.lang.Runtime.toString(fieldNames[fieldIndex]);
								fieldIndex++;
								object @object = ((object) (__context.__getField(o, key)) );
								// A null entry is stored as null under its key rather than
								// skipped; a non-null entry becomes a fresh state mapped from the
								// entry's data.
								global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState t = ((global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState) (( ( @object != null ) ? ((object) (new global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState()) ) : ((object) (null) ) )) );
								if (( t != null ))
								{
									t.__mapFrom(__context, @object);
								}
								
								global::lorvinor.leagues.prize.increaseanimation.PrizeIncreaseAnimationState value = t;
								this1.@set(key, value);
							}
							
						}
						
						this._data = this1;
					}
					else
					{
						this._data = default(global::haxe.ds.StringMap<object>);
					}
					
				}
				
			}
		}
		
		
		public override void __resolveFrom(coma.mapper.DataMapper __context, object __data)
		{
			unchecked
			{
				base.__resolveFrom(__context, __data);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				// The hash selects _data; any other field goes to the base class.
				if (( hash == 1970565641 ))
				{
					this._data = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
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
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 529244784:
					{
						return new global::haxe.lang.Closure(this, "getType", 529244784);
					}
					
					
					case 350619104:
					{
						return new global::haxe.lang.Closure(this, "getData", 350619104);
					}
					
					
					case 1970565641:
					{
						return this._data;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("_data");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public global::haxe.ds.StringMap<object> _data;
	}
}
