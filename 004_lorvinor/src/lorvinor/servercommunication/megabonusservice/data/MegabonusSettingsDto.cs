/*
 * Holds bonus settings: an int league multiplier percent, a list of segment values as doubles, and
 * a list of DailyStreakDayDto entries, filled by a DataMapper through __mapFrom. Whenever its key
 * is present, each list is rebuilt from scratch and replaces the old list instead of updating it.
 * A present but null key sets the list to null, and missing keys leave fields unchanged. The
 * dynamic overrides expose all three fields as objects, with only the int multiplier in the
 * double-typed accessors.
 */
namespace lorvinor.servercommunication.megabonusservice.data
{
	public class MegabonusSettingsDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    MegabonusSettingsDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    MegabonusSettingsDto()
		{
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto.__hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusSettingsDto(this);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusSettingsDto(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSettingsDto __hx_this)
		{
		}
		
		
		public  int leagueMultiplierPercent;
		
		/// <summary>
		/// Built fresh by __mapFrom from the source array, one double per source item in the same
		/// order.
		/// </summary>
		public  global::Array<double> segments;
		
		/// <summary>
		/// Typed as a list of objects, but __mapFrom puts only DailyStreakDayDto instances or nulls
		/// in it.
		/// </summary>
		public  global::Array<object> dailyStreakDays;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "leagueMultiplierPercent"))
			{
				this.leagueMultiplierPercent = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "leagueMultiplierPercent"));
			}
			
			if (global::Reflect.hasField(__data, "segments"))
			{
				// A non-null value that is not an Array makes this cast throw
				// InvalidCastException.
				global::Array raw = ((global::Array) (__context.__getField(__data, "segments")) );
				if (raw != default(global::Array))
				{
					global::Array<double> ret = new global::Array<double>(new double[]{});
					int n = 0;
					// The source length is read dynamically through Runtime.getField_f on each
					// pass; for [10, 20.5, 50] the loop runs three times and yields 10.0, 20.5 and
					// 50.0.
					while (( n < ((int) (global::haxe.lang.Runtime.getField_f(raw, "length", 520590566, true)) ) ))
					{
						object item = raw[n];
						n++;
						double value;
						value = ((double) (global::haxe.lang.Runtime.toDouble(item)) );
						ret.push(value);
					}
					
					// An empty source array gives an empty list, not null.
					this.segments = ret;
				}
				else
				{
					// A present key whose value is null sets segments to null.
					this.segments = default(global::Array<double>);
				}
				
			}
			
			if (global::Reflect.hasField(__data, "dailyStreakDays"))
			{
				global::Array raw1 = ((global::Array) (__context.__getField(__data, "dailyStreakDays")) );
				if (raw1 != default(global::Array))
				{
					// Each non-null item becomes a new DailyStreakDayDto mapped from it; no
					// existing entries are reused.
					global::Array<object> ret1 = new global::Array<object>(new object[]{});
					int n1 = 0;
					while (( n1 < ((int) (global::haxe.lang.Runtime.getField_f(raw1, "length", 520590566, true)) ) ))
					{
						object item1 = raw1[n1];
						n1++;
						global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto value1;
						global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto value2;
						// A null item stays a null entry, so [{dayNumber: 1, bonusPercent: 5},
						// null] yields two entries, the second null, and indexes match the source.
						if (item1 != default(object))
						{
							value2 = new global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto();
						}
						else
						{
							value2 = default(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto);
						}
						
						// Mapping is skipped for null entries, since there is no object to fill.
						if (value2 != default(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto))
						{
							value2.__mapFrom(__context, item1);
						}
						
						value1 = value2;
						ret1.push(((global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto) (value1) ));
					}
					
					this.dailyStreakDays = ret1;
				}
				else
				{
					// A present key with a null value clears the list.
					this.dailyStreakDays = default(global::Array<object>);
				}
				
			}
			
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 774285461:
				{
					// The double-typed setter handles only the multiplier, truncating toward zero,
					// so 15.9 stores 15.
					this.leagueMultiplierPercent = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 774285461:
				{
					this.leagueMultiplierPercent = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1311173984:
				{
					// Casts the value to Array and passes it through Array.__hx_cast to get the
					// double-typed list; a non-Array value throws on the first cast.
					this.segments = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 394207086:
				{
					this.dailyStreakDays = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 774285461:
				{
					return this.leagueMultiplierPercent;
				}
				
				
				case 1311173984:
				{
					return this.segments;
				}
				
				
				case 394207086:
				{
					return this.dailyStreakDays;
				}
				
				
				case 705473286:
				{
					// Returns __mapFrom as a Closure bound to this instance for dynamic calls.
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 774285461:
				{
					return ((double) (this.leagueMultiplierPercent) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Pushes dailyStreakDays, segments and leagueMultiplierPercent in that order, then the
			// base's names.
			baseArr.push("dailyStreakDays");
			baseArr.push("segments");
			baseArr.push("leagueMultiplierPercent");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
