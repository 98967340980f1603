/*
 * Carries two ids, one for a coins bonus and one for a crowns bonus, and fills them from source
 * data through a coma.mapper.DataMapper. Both ids are doubles, so every hash-based accessor can
 * handle them without int casts. __mapFrom changes only the ids whose keys the source contains.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueJumpActivatedDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Skips the static initialiser, which is empty here, so both ids are 0 either way.
		/// </summary>
		public LeagueJumpActivatedDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueJumpActivatedDto()
		{
			global::lorvinor.leagueservice.data.league.LeagueJumpActivatedDto.__hx_ctor_pf_leagueservice_data_league_LeagueJumpActivatedDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueJumpActivatedDto(global::lorvinor.leagueservice.data.league.LeagueJumpActivatedDto __hx_this)
		{
		}
		
		
		/// <summary>
		/// Whole-number ids stay exact in a double up to 2^53. Beyond that, neighbouring values
		/// share one double.
		/// </summary>
		public    double coinsBonusId;
		
		public    double crownsBonusId;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// An absent key leaves the id at its previous value, 0 on a new instance.
				if (global::Reflect.hasField(__data, "coinsBonusId"))
				{
					this.coinsBonusId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "coinsBonusId"));
				}
				
				if (global::Reflect.hasField(__data, "crownsBonusId"))
				{
					this.crownsBonusId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "crownsBonusId"));
				}
				
			}
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Both fields are doubles, so the value is stored with no cast. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 386460190:
					{
						this.crownsBonusId = value;
						return value;
					}
					
					
					case 1062102712:
					{
						this.coinsBonusId = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 386460190:
					{
						this.crownsBonusId = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1062102712:
					{
						this.coinsBonusId = global::haxe.lang.Runtime.toDouble(value);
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
		/// Ids come back boxed as doubles. The two mapper methods come back as Closure objects
		/// bound to this instance.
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
					
					
					case 386460190:
					{
						return this.crownsBonusId;
					}
					
					
					case 1062102712:
					{
						return this.coinsBonusId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 386460190:
					{
						return this.crownsBonusId;
					}
					
					
					case 1062102712:
					{
						return this.coinsBonusId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be the DataMapper and dynargs[1] the source data. A matched call returns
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
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("crownsBonusId");
			baseArr.push("coinsBonusId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
