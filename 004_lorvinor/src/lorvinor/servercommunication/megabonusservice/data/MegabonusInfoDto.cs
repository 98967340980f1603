/*
 * Aggregates the bonus state: a start timestamp held as a double, an active flag, and two nested
 * objects, a DailyStreakInfoDTO and a MegabonusSpinResultDto. __mapFrom copies scalar keys
 * directly and maps nested keys into child objects, reusing the child already held when there is
 * one, so repeated mapping updates it in place. A key present with a null value clears the child,
 * while an absent key leaves it alone. The dynamic overrides cover all four fields as objects, but
 * only the timestamp in the double-typed accessors.
 */
namespace lorvinor.servercommunication.megabonusservice.data
{
	public class MegabonusInfoDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    MegabonusInfoDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    MegabonusInfoDto()
		{
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusInfoDto.__hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusInfoDto(this);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusInfoDto(global::lorvinor.servercommunication.megabonusservice.data.MegabonusInfoDto __hx_this)
		{
		}
		
		
		/// <summary>
		/// The only field the double-typed accessors handle; the other three fall through to the
		/// base there.
		/// </summary>
		public  double bonusActiveFromTs;
		
		public  global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO dailyStreak;
		
		public  global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto spinResult;
		
		public  bool active;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "bonusActiveFromTs"))
			{
				this.bonusActiveFromTs = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusActiveFromTs"))) )) );
			}
			
			// Traced cases: an absent key skips this block; {dailyStreak: null} sets dailyStreak
			// to null; {dailyStreak: {dayNumber: 2}} re-maps the held object, changing dayNumber
			// to 2 and keeping its remainingMins.
			if (global::Reflect.hasField(__data, "dailyStreak"))
			{
				global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO value = default(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO);
				if (__context.__getField(__data, "dailyStreak") != default(object))
				{
					// Reuses the existing child when present and otherwise creates a new one, so
					// the child's fields persist across mappings unless the source names them.
					value = this.dailyStreak;
					if (value == default(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO))
					{
						value = new global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO();
					}
					
					value.__mapFrom(__context, __context.__getField(__data, "dailyStreak"));
				}
				
				// Assigned even when value stayed null, which is how an explicit null in the
				// source clears the field.
				this.dailyStreak = value;
			}
			
			// Same reuse-or-create rule as dailyStreak, applied to spinResult through its own
			// __mapFrom.
			if (global::Reflect.hasField(__data, "spinResult"))
			{
				global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto value1 = default(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto);
				if (__context.__getField(__data, "spinResult") != default(object))
				{
					value1 = this.spinResult;
					if (value1 == default(global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto))
					{
						value1 = new global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto();
					}
					
					value1.__mapFrom(__context, __context.__getField(__data, "spinResult"));
				}
				
				this.spinResult = value1;
			}
			
			if (global::Reflect.hasField(__data, "active"))
			{
				// Runtime.toBool converts the dynamic value before the cast to bool.
				this.active = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "active"))) );
			}
			
		}
		
		
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Only bonusActiveFromTs is handled in the double-typed setter; other names go to the
		/// base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 804950318:
				{
					this.bonusActiveFromTs = value;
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
				case 804950318:
				{
					this.bonusActiveFromTs = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1187787063:
				{
					// A plain C# cast: null is accepted, and a value of another type throws
					// InvalidCastException.
					this.dailyStreak = ((global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO) (value) );
					return value;
				}
				
				
				case 1007975487:
				{
					this.spinResult = ((global::lorvinor.servercommunication.megabonusservice.data.MegabonusSpinResultDto) (value) );
					return value;
				}
				
				
				case 373703110:
				{
					// Converted with Runtime.toBool rather than cast, unlike the two object fields
					// above.
					this.active = global::haxe.lang.Runtime.toBool(value);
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
				case 804950318:
				{
					return this.bonusActiveFromTs;
				}
				
				
				case 1187787063:
				{
					return this.dailyStreak;
				}
				
				
				case 1007975487:
				{
					return this.spinResult;
				}
				
				
				case 373703110:
				{
					// The bool is returned boxed as an object.
					return this.active;
				}
				
				
				case 705473286:
				{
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
				case 804950318:
				{
					return this.bonusActiveFromTs;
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
					// Names other than the two mapping methods are passed to the base.
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Pushes the four names in reverse declaration order, then the base's.
			baseArr.push("active");
			baseArr.push("spinResult");
			baseArr.push("dailyStreak");
			baseArr.push("bonusActiveFromTs");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
