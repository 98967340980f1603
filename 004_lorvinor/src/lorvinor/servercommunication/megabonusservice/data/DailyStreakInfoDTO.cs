/*
 * Describes the current streak as an int day number and a remainingMins value held as a double,
 * filled by a DataMapper through __mapFrom. Only keys present in the source are copied, so a
 * missing key keeps the current value, which is 0 on a new instance. MegabonusInfoDto maps its
 * dailyStreak entry into this type and may re-map an existing instance in place, so a partial
 * update keeps the values it does not name. The overrides expose both values to the dynamic
 * runtime and let the mapping methods be fetched as closures or called by hash.
 */
namespace lorvinor.servercommunication.megabonusservice.data
{
	public class DailyStreakInfoDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    DailyStreakInfoDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    DailyStreakInfoDTO()
		{
			global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO.__hx_ctor_pf_servercommunication_megabonusservice_data_DailyStreakInfoDTO(this);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication_megabonusservice_data_DailyStreakInfoDTO(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakInfoDTO __hx_this)
		{
		}
		
		
		public  int dayNumber;
		
		/// <summary>
		/// A double, so fractional minutes such as 12.5 keep their fraction.
		/// </summary>
		public  double remainingMins;
		
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "dayNumber"))
			{
				this.dayNumber = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "dayNumber"));
			}
			
			if (global::Reflect.hasField(__data, "remainingMins"))
			{
				this.remainingMins = ((double) (((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "remainingMins"))) )) );
			}
			
		}
		
		
		/// <summary>
		/// Empty body; calling it has no effect.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 270425669:
				{
					// Truncates toward zero, so 4.7 stores 4 in dayNumber.
					this.dayNumber = ((int) (value) );
					return value;
				}
				
				
				case 1592063159:
				{
					// Stored unchanged because the field is already a double.
					this.remainingMins = value;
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
				case 270425669:
				{
					this.dayNumber = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1592063159:
				{
					this.remainingMins = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				case 270425669:
				{
					return this.dayNumber;
				}
				
				
				case 1592063159:
				{
					// Returned boxed as an object; __hx_getField_f below returns it unboxed.
					return this.remainingMins;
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
				case 270425669:
				{
					return ((double) (this.dayNumber) );
				}
				
				
				case 1592063159:
				{
					return this.remainingMins;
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
			
			// A handled call returns null, since both mapping methods are void.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Lists remainingMins, then dayNumber, then the base's names.
			baseArr.push("remainingMins");
			baseArr.push("dayNumber");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
