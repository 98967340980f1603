using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueCompetitorDto : global::haxe.lang.HxObject, global::heat.lobby.league.prizespanel.prizeincreaseanimation.IPlayerWithPrize, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Does not call the static initialiser. The fields keep their C# defaults, which for the
		/// two prize fields are the same zeros the initialiser would set.
		/// </summary>
		public LeagueCompetitorDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueCompetitorDto()
		{
			global::lorvinor.leagueservice.data.league.LeagueCompetitorDto.__hx_ctor_pf_leagueservice_data_league_LeagueCompetitorDto(this);
		}
		
		
		/// <summary>
		/// Both prizes start at zero, so a competitor mapped from data without prize keys reads as
		/// having no prize.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueCompetitorDto(global::lorvinor.leagueservice.data.league.LeagueCompetitorDto __hx_this)
		{
			__hx_this.ringPointsPrize = 0;
			__hx_this.coinsPrize = 0.0;
		}
		
		
		public  string userId;
		
		public  string name;
		
		public  string imageUrl;
		
		public  int position;
		
		public  string inSubdivisionStatus;
		
		/// <summary>
		/// Stored as a double, so fractional points survive mapping, unlike position and trend,
		/// which are truncated to int.
		/// </summary>
		public    double winningPoints;
		
		public    double coinsPrize;
		
		public  int ringPointsPrize;
		
		public  int trend;
		
		/// <summary>
		/// Kept as a double with no conversion applied. Its meaning comes from whoever supplies the
		/// data.
		/// </summary>
		public    double trendTimestamp;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// Each key follows the same rule: copied only when Reflect.hasField finds it, so
				// sending a subset of keys updates only those fields.
				if (global::Reflect.hasField(__data, "userId"))
				{
					this.userId = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "userId")) );
				}
				
				if (global::Reflect.hasField(__data, "name"))
				{
					this.name = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "name")) );
				}
				
				if (global::Reflect.hasField(__data, "imageUrl"))
				{
					this.imageUrl = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl")) );
				}
				
				if (global::Reflect.hasField(__data, "position"))
				{
					// toInt turns whatever the source holds into an int. Position is kept as an
					// int here, while winningPoints keeps fractions.
					this.position = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "position"));
				}
				
				if (global::Reflect.hasField(__data, "inSubdivisionStatus"))
				{
					this.inSubdivisionStatus = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "inSubdivisionStatus")) );
				}
				
				if (global::Reflect.hasField(__data, "winningPoints"))
				{
					this.winningPoints = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "winningPoints"));
				}
				
				if (global::Reflect.hasField(__data, "coinsPrize"))
				{
					this.coinsPrize = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "coinsPrize"));
				}
				
				if (global::Reflect.hasField(__data, "ringPointsPrize"))
				{
					this.ringPointsPrize = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ringPointsPrize"));
				}
				
				if (global::Reflect.hasField(__data, "trend"))
				{
					this.trend = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "trend"));
				}
				
				if (global::Reflect.hasField(__data, "trendTimestamp"))
				{
					this.trendTimestamp = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "trendTimestamp"));
				}
				
			}
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Numeric write path that avoids boxing. Int fields use a C# cast that truncates toward
		/// zero, so writing 4.7 to position stores 4 and writing -2.9 to trend stores -2, while the
		/// method still returns the original double.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2064812025:
					{
						this.trendTimestamp = value;
						return value;
					}
					
					
					case 371368221:
					{
						this.trend = ((int) (value) );
						return value;
					}
					
					
					case 181999519:
					{
						this.ringPointsPrize = ((int) (value) );
						return value;
					}
					
					
					case 2116422000:
					{
						this.coinsPrize = value;
						return value;
					}
					
					
					case 1663454611:
					{
						this.winningPoints = value;
						return value;
					}
					
					
					case 1257939113:
					{
						this.position = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Covers every field, strings included, converting the boxed value with the runtime
		/// helpers. The original boxed value is returned unchanged, not the converted one.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2064812025:
					{
						this.trendTimestamp = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 371368221:
					{
						this.trend = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 181999519:
					{
						this.ringPointsPrize = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2116422000:
					{
						this.coinsPrize = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1663454611:
					{
						this.winningPoints = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 485512218:
					{
						this.inSubdivisionStatus = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1257939113:
					{
						this.position = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 71012052:
					{
						this.imageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = global::haxe.lang.Runtime.toString(value);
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
		/// Numbers come back boxed. The two mapper methods come back as Closure objects bound to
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
					
					
					case 2064812025:
					{
						return this.trendTimestamp;
					}
					
					
					case 371368221:
					{
						return this.trend;
					}
					
					
					case 181999519:
					{
						return this.ringPointsPrize;
					}
					
					
					case 2116422000:
					{
						return this.coinsPrize;
					}
					
					
					case 1663454611:
					{
						return this.winningPoints;
					}
					
					
					case 485512218:
					{
						return this.inSubdivisionStatus;
					}
					
					
					case 1257939113:
					{
						return this.position;
					}
					
					
					case 71012052:
					{
						return this.imageUrl;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Int fields widen to double exactly, so a position of 7 reads back as 7.0. The string
		/// fields have no case here and go to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2064812025:
					{
						return this.trendTimestamp;
					}
					
					
					case 371368221:
					{
						return ((double) (this.trend) );
					}
					
					
					case 181999519:
					{
						return ((double) (this.ringPointsPrize) );
					}
					
					
					case 2116422000:
					{
						return this.coinsPrize;
					}
					
					
					case 1663454611:
					{
						return this.winningPoints;
					}
					
					
					case 1257939113:
					{
						return ((double) (this.position) );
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
		/// null because both methods are void.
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
		/// The names go in before the base class appends its own list.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("trendTimestamp");
			baseArr.push("trend");
			baseArr.push("ringPointsPrize");
			baseArr.push("coinsPrize");
			baseArr.push("winningPoints");
			baseArr.push("inSubdivisionStatus");
			baseArr.push("position");
			baseArr.push("imageUrl");
			baseArr.push("name");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
