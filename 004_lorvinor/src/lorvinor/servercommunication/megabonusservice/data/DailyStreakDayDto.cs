/*
 * Describes one day of a streak as two ints, a day number and a bonus percent, filled by a
 * DataMapper through __mapFrom. Mapping copies only keys the source has, so a missing key keeps
 * the field's current value, which is 0 on a new instance. The overrides below expose both ints to
 * the dynamic runtime as objects and as doubles, and let __mapFrom and __resolveFrom be fetched as
 * closures or called by hash. MegabonusSettingsDto builds one instance per non-null entry of its
 * dailyStreakDays list.
 */
namespace lorvinor.servercommunication.megabonusservice.data
{
	public class DailyStreakDayDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    DailyStreakDayDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    DailyStreakDayDto()
		{
			global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto.__hx_ctor_pf_servercommunication_megabonusservice_data_DailyStreakDayDto(this);
		}
		
		
		public static   void __hx_ctor_pf_servercommunication_megabonusservice_data_DailyStreakDayDto(global::lorvinor.servercommunication.megabonusservice.data.DailyStreakDayDto __hx_this)
		{
		}
		
		
		public  int dayNumber;
		
		public  int bonusPercent;
		
		/// <summary>
		/// Each key is checked with Reflect.hasField, then read through the context and converted
		/// with Runtime.toInt; for example {dayNumber: 3} sets dayNumber to 3 and leaves
		/// bonusPercent as it was.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "dayNumber"))
			{
				this.dayNumber = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "dayNumber"));
			}
			
			if (global::Reflect.hasField(__data, "bonusPercent"))
			{
				this.bonusPercent = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "bonusPercent"));
			}
			
		}
		
		
		/// <summary>
		/// Empty body, so a call through IMappedData or __hx_invokeField changes nothing.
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
					// The int cast truncates toward zero, so 2.9 stores 2, while the double passed
					// in is returned.
					this.dayNumber = ((int) (value) );
					return value;
				}
				
				
				case 199364070:
				{
					this.bonusPercent = ((int) (value) );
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
				
				
				case 199364070:
				{
					this.bonusPercent = global::haxe.lang.Runtime.toInt(value);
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
				
				
				case 199364070:
				{
					return this.bonusPercent;
				}
				
				
				// Besides the data fields, the getter returns either mapping method wrapped in a
				// Closure bound to this instance.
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
				
				
				case 199364070:
				{
					return ((double) (this.bonusPercent) );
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
			
			// Both mapping methods return void, so a handled call yields null.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// Pushes bonusPercent, then dayNumber, then the base's names.
			baseArr.push("bonusPercent");
			baseArr.push("dayNumber");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
