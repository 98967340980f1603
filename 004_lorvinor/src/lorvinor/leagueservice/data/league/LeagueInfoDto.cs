/*
 * Summarises a league for a player: id, name, group division text, a state string, the number of
 * players and a playoff flag. __mapFrom copies only the keys that the source contains, converting
 * each with the haxe runtime, so missing keys keep earlier values. Only leagueId and
 * totalPlayersInLeague are numeric, so the _f accessors are a two-branch if rather than a switch.
 * The object accessors cover all six fields.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueInfoDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Skips the static initialiser. isPlayoff is still false, because that is its C# default.
		/// </summary>
		public LeagueInfoDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueInfoDto()
		{
			global::lorvinor.leagueservice.data.league.LeagueInfoDto.__hx_ctor_pf_leagueservice_data_league_LeagueInfoDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueInfoDto(global::lorvinor.leagueservice.data.league.LeagueInfoDto __hx_this)
		{
			__hx_this.isPlayoff = false;
		}
		
		
		public  int leagueId;
		
		public  string leagueName;
		
		/// <summary>
		/// A single string copied as given. This class does not split it into group and division.
		/// </summary>
		public  string leagueGroupDivision;
		
		/// <summary>
		/// Kept as a raw string. The set of values it can hold is defined by the data source.
		/// </summary>
		public  string state;
		
		/// <summary>
		/// A double rather than an int: a player count is kept exactly as long as it is a whole
		/// number up to 2^53.
		/// </summary>
		public    double totalPlayersInLeague;
		
		public  bool isPlayoff;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// Each key is optional: when hasField is false the field keeps its value, so
				// repeated mappings can update a subset.
				if (global::Reflect.hasField(__data, "leagueId"))
				{
					this.leagueId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueId"));
				}
				
				if (global::Reflect.hasField(__data, "leagueName"))
				{
					this.leagueName = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueName")) );
				}
				
				if (global::Reflect.hasField(__data, "leagueGroupDivision"))
				{
					this.leagueGroupDivision = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueGroupDivision")) );
				}
				
				if (global::Reflect.hasField(__data, "state"))
				{
					this.state = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "state")) );
				}
				
				if (global::Reflect.hasField(__data, "totalPlayersInLeague"))
				{
					this.totalPlayersInLeague = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "totalPlayersInLeague"));
				}
				
				if (global::Reflect.hasField(__data, "isPlayoff"))
				{
					this.isPlayoff = ( global::haxe.lang.Runtime.toBool(__context.__getField(__data, "isPlayoff")) );
				}
				
			}
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Numeric writes without boxing. leagueId takes a truncating cast, so 3.8 becomes 3, and
		/// totalPlayersInLeague is stored as given.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1841731946 )) 
				{
					this.leagueId = ((int) (value) );
					return value;
				}
				else if (( hash == 2003415586 )) 
				{
					this.totalPlayersInLeague = value;
					return value;
				}
				else 
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Handles all fields, converting the boxed value. state, leagueName and
		/// leagueGroupDivision go through toString, and the original boxed value is returned.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 236655409:
					{
						this.isPlayoff = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2003415586:
					{
						this.totalPlayersInLeague = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 67859985:
					{
						this.state = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1711719005:
					{
						this.leagueGroupDivision = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1660645786:
					{
						this.leagueName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1841731946:
					{
						this.leagueId = global::haxe.lang.Runtime.toInt(value);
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
		/// Field values come back boxed, and the two mapper methods as Closure objects bound to
		/// this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
					
					
					case 236655409:
					{
						return this.isPlayoff;
					}
					
					
					case 2003415586:
					{
						return this.totalPlayersInLeague;
					}
					
					
					case 67859985:
					{
						return this.state;
					}
					
					
					case 1711719005:
					{
						return this.leagueGroupDivision;
					}
					
					
					case 1660645786:
					{
						return this.leagueName;
					}
					
					
					case 1841731946:
					{
						return this.leagueId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// leagueId widens exactly to double. Every other hash, including those of the string and
		/// bool fields, goes to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 1841731946 )) 
				{
					return ((double) (this.leagueId) );
				}
				else if (( hash == 2003415586 )) 
				{
					return this.totalPlayersInLeague;
				}
				else 
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be the DataMapper and dynargs[1] the source data. A matched call yields
		/// null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 662047574:
					{
						this.__resolveFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 705473286:
					{
						this.__mapFrom(( (global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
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
		
		
		/// <summary>
		/// Adds this class's six names before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("isPlayoff");
			baseArr.push("totalPlayersInLeague");
			baseArr.push("state");
			baseArr.push("leagueGroupDivision");
			baseArr.push("leagueName");
			baseArr.push("leagueId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
