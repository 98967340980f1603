/*
 * Holds a list of league entries and a total player count taken from a mapping source. __mapFrom
 * builds the list element by element, making a new LeagueDataDto for each non-null source item and
 * mapping that item into it. Unlike nested objects mapped in place, the list is always rebuilt, so
 * any earlier list is replaced, not merged. The hash accessors treat totalPlayers as the only
 * numeric field.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeaguesResultDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public LeaguesResultDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeaguesResultDto()
		{
			global::lorvinor.leagueservice.data.league.LeaguesResultDto.__hx_ctor_pf_leagueservice_data_league_LeaguesResultDto(this);
		}
		
		
		public static void __hx_ctor_pf_leagueservice_data_league_LeaguesResultDto(global::lorvinor.leagueservice.data.league.LeaguesResultDto __hx_this)
		{
		}
		
		
		/// <summary>
		/// The elements are the mapped LeagueDataDto objects, or null where the source element was
		/// null.
		/// </summary>
		public  global::Array<object> leagues;
		
		public    double totalPlayers;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				if (global::Reflect.hasField(__data, "leagues"))
				{
					// A plain C# cast: a value that is not a global::Array throws
					// InvalidCastException, and a null value leads to the leagues field being
					// cleared below.
					global::Array a = ( ( global::Array ) ( __context.__getField(__data, "leagues") ) );
					if (( a != default(global::Array) )) 
					{
						global::Array<object> b = new global::Array<object>(new object[]{});
						int c = 0;
						// The length is read through the runtime on every pass. With three source
						// elements, c runs 0, 1, 2 and the loop stops when c reaches 3.
						while (( global::haxe.lang.Runtime.compare(( ( ( int ) ( c ) ) ), ( ( int ) ( global::haxe.lang.Runtime.getField_f(a, "length", 520590566, true) ) )) < 0 ))
						{
							object d = a[c];
							++ c;
							// A null source element gives a null entry, so [x, null, y] maps to
							// [dto, null, dto] and indexes stay aligned with the source.
							global::lorvinor.leagueservice.data.league.LeagueDataDto e = ( (( d != default(object) )) ? ( new global::lorvinor.leagueservice.data.league.LeagueDataDto() ) : default(global::lorvinor.leagueservice.data.league.LeagueDataDto) );
							if (( e != default(global::lorvinor.leagueservice.data.league.LeagueDataDto) )) 
							{
								e.__mapFrom(__context, d);
							}
							
							global::lorvinor.leagueservice.data.league.LeagueDataDto f = e;
							b.push(f);
						}
						
						this.leagues = b;
					}
					else
					{
						// The key was present but held null, so the list is cleared rather than
						// left as it was.
						this.leagues = default(global::Array<object> );
					}
					
				}
				
				// Mapped like the other scalar fields: an absent key leaves the previous count.
				if (global::Reflect.hasField(__data, "totalPlayers"))
				{
					this.totalPlayers = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "totalPlayers"));
				}
				
			}
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// totalPlayers is the only numeric field, so a single hash test decides between storing
		/// the value and calling the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 856923790 )) 
				{
					this.totalPlayers = value;
					return value;
				}
				else 
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For leagues, the value must be a global::Array (or null) for the cast to succeed.
		/// __hx_cast then adapts it to Array&lt;object&gt;.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 191228388:
					{
						this.leagues = global::Array<object>.__hx_cast<object>(( (global::Array) (value) ));
						return value;
					}
					
					
					case 856923790:
					{
						this.totalPlayers = global::haxe.lang.Runtime.toDouble(value);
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
		/// Returns the list or the count, and Closure objects bound to this instance for the two
		/// mapper methods.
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
					
					
					case 856923790:
					{
						return this.totalPlayers;
					}
					
					
					case 191228388:
					{
						return this.leagues;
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
				if (( hash == 856923790 )) 
				{
					return this.totalPlayers;
				}
				else 
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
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
		
		
		/// <summary>
		/// Both names are added before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("totalPlayers");
			baseArr.push("leagues");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
