/*
 * Holds a league's settings and its subdivision's settings as two nested objects and fills them
 * from loose source data through a coma.mapper.DataMapper. __mapFrom handles each key only when
 * the source has it. A present, non-null value is mapped into the existing nested object, or into
 * a new one if none exists, so a partial update keeps values already held there. The __hx_*
 * overrides let the haxe runtime read, write, list and call members by a numeric hash, and hand
 * any hash they do not match to HxObject.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueAndSubdivisionSettingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Leaves both fields at their C# defaults and does not call the static initialiser.
		/// </summary>
		public LeagueAndSubdivisionSettingsDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueAndSubdivisionSettingsDto()
		{
			global::lorvinor.leagueservice.data.league.LeagueAndSubdivisionSettingsDto.__hx_ctor_pf_leagueservice_data_league_LeagueAndSubdivisionSettingsDto(this);
		}
		
		
		/// <summary>
		/// Nothing to set up: both nested settings stay null until __mapFrom or a setter assigns
		/// them.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueAndSubdivisionSettingsDto(global::lorvinor.leagueservice.data.league.LeagueAndSubdivisionSettingsDto __hx_this)
		{
		}
		
		
		public  global::lorvinor.leagueservice.data.league.LeagueSettingsDto leagueSettings;

		public    global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto subdivisionSettings;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// An absent key leaves leagueSettings untouched. A present key whose value is null
				// keeps field at null, so the assignment at the end of this block clears
				// leagueSettings.
				if (global::Reflect.hasField(__data, "leagueSettings"))
				{
					global::lorvinor.leagueservice.data.league.LeagueSettingsDto field = default(global::lorvinor.leagueservice.data.league.LeagueSettingsDto);
					if (( __context.__getField(__data, "leagueSettings") != default(object) )) 
					{
						// The current object is reused, so mapping merges into it instead of
						// discarding earlier values. A new one is created only when none exists
						// yet.
						field = this.leagueSettings;
						if (( field == default(global::lorvinor.leagueservice.data.league.LeagueSettingsDto) )) 
						{
							field = new global::lorvinor.leagueservice.data.league.LeagueSettingsDto();
						}
						
						field.__mapFrom(__context, __context.__getField(__data, "leagueSettings"));
					}
					
					this.leagueSettings = field;
				}
				
				// Same rule as leagueSettings: absent means unchanged, null clears, anything else
				// is merged into the existing or a new SubdivisionSettingsDto.
				if (global::Reflect.hasField(__data, "subdivisionSettings"))
				{
					global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto field1 = default(global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto);
					if (( __context.__getField(__data, "subdivisionSettings") != default(object) )) 
					{
						field1 = this.subdivisionSettings;
						if (( field1 == default(global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto) )) 
						{
							field1 = new global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto();
						}
						
						field1.__mapFrom(__context, __context.__getField(__data, "subdivisionSettings"));
					}
					
					this.subdivisionSettings = field1;
				}
				
			}
		}
		
		
		/// <summary>
		/// This type does nothing in the resolve step. All of its work happens in __mapFrom.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Plain C# casts: a null value clears the field, and a value of any other type throws
		/// InvalidCastException before anything is stored.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1558951088:
					{
						this.subdivisionSettings = ( (global::lorvinor.leagueservice.data.subdivision.SubdivisionSettingsDto) (value) );
						return value;
					}
					
					
					case 1766641586:
					{
						this.leagueSettings = ( (global::lorvinor.leagueservice.data.league.LeagueSettingsDto) (value) );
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
		/// The two mapper methods come back as Closure objects bound to this instance, so the
		/// runtime can call them later by hash.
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
					
					
					case 1558951088:
					{
						return this.subdivisionSettings;
					}
					
					
					case 1766641586:
					{
						return this.leagueSettings;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be the DataMapper and dynargs[1] the source data. Both methods return
		/// void, so a matched call yields null.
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
		/// This class's names go into baseArr before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("subdivisionSettings");
			baseArr.push("leagueSettings");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
