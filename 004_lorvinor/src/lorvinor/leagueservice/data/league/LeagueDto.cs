/*
 * Describes a league: its id and display name, the group it belongs to, texts for promotion,
 * staying and relegation, an image, a rank, three multipliers, a gift limit and a playoff flag.
 * __mapFrom copies each key present in the source with the haxe runtime converters and leaves
 * absent keys unchanged. Field access by hash goes through two kinds of path. The _f pair handles
 * the int and double fields as doubles. The object pair handles every field, including the strings
 * and the bool.
 */
using System;
namespace lorvinor.leagueservice.data.league
{
	public class LeagueDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// Skips the static initialiser, so leagueGroupName stays null here instead of the non-null
		/// string the other constructor sets.
		/// </summary>
		public LeagueDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LeagueDto()
		{
			global::lorvinor.leagueservice.data.league.LeagueDto.__hx_ctor_pf_leagueservice_data_league_LeagueDto(this);
		}
		
		
		/// <summary>
		/// isPlayoff starts false and leagueGroupName starts as a non-null string, so code that
		/// reads them before any mapping does not meet null.
		/// </summary>
		public static void __hx_ctor_pf_leagueservice_data_league_LeagueDto(global::lorvinor.leagueservice.data.league.LeagueDto __hx_this)
		{
			__hx_this.isPlayoff = false;
			__hx_this.leagueGroupName = "";
		}
		
		
		public  int leagueId;
		
		public  string displayName;
		
		public  int leagueGroupId;
		
		/// <summary>
		/// This is the only string field given a starting value. The other strings stay null until
		/// mapped or set.
		/// </summary>
		public  string leagueGroupName;
		
		public  string leaguePromotionText;
		
		public  string leagueStayText;
		
		public  string leagueRelegationText;
		
		public  string imageUrl;
		
		public  int leagueRank;
		
		/// <summary>
		/// The three multipliers are plain doubles copied from the source. This class neither
		/// validates nor applies them.
		/// </summary>
		public    double specialBonusMultiplier;
		
		public    double leagueStoreMultiplier;
		
		public    double giftMultiplier;
		
		/// <summary>
		/// An int: a fractional source value is converted by toInt during mapping, and by a
		/// truncating cast when written through __hx_setField_f.
		/// </summary>
		public  int giftsLimit;
		
		public  bool isPlayoff;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			unchecked 
			{
				// Each block below applies the same rule: a key the source lacks leaves the field
				// as it was, so a partial payload updates only the fields it names.
				if (global::Reflect.hasField(__data, "leagueId"))
				{
					this.leagueId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueId"));
				}
				
				if (global::Reflect.hasField(__data, "displayName"))
				{
					this.displayName = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "displayName")) );
				}
				
				if (global::Reflect.hasField(__data, "leagueGroupId"))
				{
					this.leagueGroupId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueGroupId"));
				}
				
				// When the key is present, the mapped value replaces the starting string set in
				// the initialiser.
				if (global::Reflect.hasField(__data, "leagueGroupName"))
				{
					this.leagueGroupName = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueGroupName")) );
				}
				
				if (global::Reflect.hasField(__data, "leaguePromotionText"))
				{
					this.leaguePromotionText = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leaguePromotionText")) );
				}
				
				if (global::Reflect.hasField(__data, "leagueStayText"))
				{
					this.leagueStayText = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueStayText")) );
				}
				
				if (global::Reflect.hasField(__data, "leagueRelegationText"))
				{
					this.leagueRelegationText = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "leagueRelegationText")) );
				}
				
				if (global::Reflect.hasField(__data, "imageUrl"))
				{
					this.imageUrl = ( global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl")) );
				}
				
				if (global::Reflect.hasField(__data, "leagueRank"))
				{
					this.leagueRank = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueRank"));
				}
				
				if (global::Reflect.hasField(__data, "specialBonusMultiplier"))
				{
					this.specialBonusMultiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "specialBonusMultiplier"));
				}
				
				if (global::Reflect.hasField(__data, "leagueStoreMultiplier"))
				{
					this.leagueStoreMultiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "leagueStoreMultiplier"));
				}
				
				if (global::Reflect.hasField(__data, "giftMultiplier"))
				{
					this.giftMultiplier = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "giftMultiplier"));
				}
				
				if (global::Reflect.hasField(__data, "giftsLimit"))
				{
					this.giftsLimit = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "giftsLimit"));
				}
				
				// toBool converts the source value. An absent key leaves the current flag, false
				// after the normal constructor.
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
		/// Only the numeric fields have cases here. Int fields are written through a C# cast that
		/// truncates toward zero, so 12.9 stored as leagueRank becomes 12, while the method returns
		/// 12.9. isPlayoff and the strings fall through to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 134652344:
					{
						this.giftsLimit = ((int) (value) );
						return value;
					}
					
					
					case 2122856337:
					{
						this.giftMultiplier = value;
						return value;
					}
					
					
					case 1929066451:
					{
						this.leagueStoreMultiplier = value;
						return value;
					}
					
					
					case 680158407:
					{
						this.specialBonusMultiplier = value;
						return value;
					}
					
					
					case 1705004283:
					{
						this.leagueRank = ((int) (value) );
						return value;
					}
					
					
					case 1568455947:
					{
						this.leagueGroupId = ((int) (value) );
						return value;
					}
					
					
					case 1841731946:
					{
						this.leagueId = ((int) (value) );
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
		/// The full setter, covering the bool and string fields as well, each converted from the
		/// boxed value by the runtime helpers. The boxed input is returned as it came.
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
					
					
					case 134652344:
					{
						this.giftsLimit = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2122856337:
					{
						this.giftMultiplier = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1929066451:
					{
						this.leagueStoreMultiplier = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 680158407:
					{
						this.specialBonusMultiplier = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1705004283:
					{
						this.leagueRank = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 71012052:
					{
						this.imageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1374900406:
					{
						this.leagueRelegationText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 325029877:
					{
						this.leagueStayText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1039936321:
					{
						this.leaguePromotionText = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1195016059:
					{
						this.leagueGroupName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1568455947:
					{
						this.leagueGroupId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 821170605:
					{
						this.displayName = global::haxe.lang.Runtime.toString(value);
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
		/// Returns boxed field values, and Closure objects bound to this instance for the two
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
					
					
					case 236655409:
					{
						return this.isPlayoff;
					}
					
					
					case 134652344:
					{
						return this.giftsLimit;
					}
					
					
					case 2122856337:
					{
						return this.giftMultiplier;
					}
					
					
					case 1929066451:
					{
						return this.leagueStoreMultiplier;
					}
					
					
					case 680158407:
					{
						return this.specialBonusMultiplier;
					}
					
					
					case 1705004283:
					{
						return this.leagueRank;
					}
					
					
					case 71012052:
					{
						return this.imageUrl;
					}
					
					
					case 1374900406:
					{
						return this.leagueRelegationText;
					}
					
					
					case 325029877:
					{
						return this.leagueStayText;
					}
					
					
					case 1039936321:
					{
						return this.leaguePromotionText;
					}
					
					
					case 1195016059:
					{
						return this.leagueGroupName;
					}
					
					
					case 1568455947:
					{
						return this.leagueGroupId;
					}
					
					
					case 821170605:
					{
						return this.displayName;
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
		/// Int fields widen exactly to double, for example a giftsLimit of 5 reads as 5.0.
		/// Non-numeric fields are passed to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 134652344:
					{
						return ((double) (this.giftsLimit) );
					}
					
					
					case 2122856337:
					{
						return this.giftMultiplier;
					}
					
					
					case 1929066451:
					{
						return this.leagueStoreMultiplier;
					}
					
					
					case 680158407:
					{
						return this.specialBonusMultiplier;
					}
					
					
					case 1705004283:
					{
						return ((double) (this.leagueRank) );
					}
					
					
					case 1568455947:
					{
						return ((double) (this.leagueGroupId) );
					}
					
					
					case 1841731946:
					{
						return ((double) (this.leagueId) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Expects dynargs[0] to be the DataMapper and dynargs[1] the source data. A matched call
		/// returns null.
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
		/// Field names go into baseArr ahead of the base class's own names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("leagueDivision");
			baseArr.push("isPlayoff");
			baseArr.push("giftsLimit");
			baseArr.push("giftMultiplier");
			baseArr.push("leagueStoreMultiplier");
			baseArr.push("specialBonusMultiplier");
			baseArr.push("leagueRank");
			baseArr.push("imageUrl");
			baseArr.push("leagueRelegationText");
			baseArr.push("leagueStayText");
			baseArr.push("leaguePromotionText");
			baseArr.push("leagueGroupName");
			baseArr.push("leagueGroupId");
			baseArr.push("displayName");
			baseArr.push("leagueId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
