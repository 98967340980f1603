/*
 * Holds one mission as mapped from incoming data: id, current and target points, prize and a
 * remaining-time value. receivedTime is stamped with the current time when the object is
 * constructed. get_missionState first checks the three sentinel values of remainingTime. Any other
 * value is turned into a live countdown measured from receivedTime. get_progress gives the ratio
 * of current to target points. The __hx_ methods expose the fields by name hash.
 */
using System;

namespace heat.rings.dto
{
	public class MissionDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		/// <summary>
		/// The sentinels are -2 for completed, -1 for no timer and 0 for expired. Any other
		/// remainingTime is treated as a countdown.
		/// </summary>
		static MissionDto()
		{
			global::heat.rings.dto.MissionDto.MISSION_COMPLETED_PREDEFINED_TIME = - 2;
			global::heat.rings.dto.MissionDto.MISSION_WITHOUT_TIMER_PREDIFINED_TIME = - 1;
			global::heat.rings.dto.MissionDto.MISSION_EXPIRED_PREDIFINED_TIME = 0;
		}
		
		
		public MissionDto(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// receivedTime is set here and never by __mapFrom, so the object should be built when its
		/// data arrives.
		/// </summary>
		public MissionDto()
		{
			global::heat.rings.dto.MissionDto.__hx_ctor_heat_rings_dto_MissionDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_dto_MissionDto(global::heat.rings.dto.MissionDto __hx_this)
		{
			__hx_this.receivedTime = __hx_this.getCurrentTime();
		}
		
		
		public static int MISSION_COMPLETED_PREDEFINED_TIME;
		
		public static int MISSION_WITHOUT_TIMER_PREDIFINED_TIME;
		
		public static int MISSION_EXPIRED_PREDIFINED_TIME;
		
		public int missionId;
		
		public int currentPoints;
		
		public int targetPoints;
		
		public int ringPointsPrize;
		
		public int remainingTime;
		
		public global::system._DateTime.DateTimeImpl receivedTime;
		
		/// <summary>
		/// A zero target counts as fully done and avoids division by zero. Otherwise the ratio is
		/// not clamped: 3 of 4 gives 0.75, and 5 of 4 gives 1.25.
		/// </summary>
		public virtual double get_progress()
		{
			if (this.targetPoints == 0)
			{
				return 1.0;
			}
			
			return ( ( (double) (this.currentPoints) ) / ( (double) (this.targetPoints) ) );
		}
		
		
		/// <summary>
		/// Sentinels are matched before any time arithmetic, so -2, -1 and 0 never reach the
		/// countdown path.
		/// </summary>
		public virtual global::heat.rings.dto.RingMissionState get_missionState()
		{
			if (this.remainingTime == global::heat.rings.dto.MissionDto.MISSION_COMPLETED_PREDEFINED_TIME)
			{
				return global::heat.rings.dto.RingMissionState.Completed;
			}
			
			if (this.remainingTime == global::heat.rings.dto.MissionDto.MISSION_WITHOUT_TIMER_PREDIFINED_TIME)
			{
				return global::heat.rings.dto.RingMissionState.ActiveWithoutTime;
			}
			
			if (this.remainingTime == global::heat.rings.dto.MissionDto.MISSION_EXPIRED_PREDIFINED_TIME)
			{
				return global::heat.rings.dto.RingMissionState.Expired;
			}
			
			// Adds remainingTime times 1000 to receivedTime.minus(now). For example, remainingTime
			// 30 with minus giving -10000 leaves 20000, which is ActiveWithTime(20000); with minus
			// giving -40000 the result is -10000, which is TimedOut.
			double a = this.receivedTime.minus(this.getCurrentTime());
			double b = ( ( (double) (this.remainingTime) ) * 1000.0 );
			double c = ( ( (double) (a) ) + ( (double) (b) ) );
			double left = ( (double) (c) );
			double right = 0.0;
			// The test is strictly less than zero, so a result of exactly 0 is still
			// ActiveWithTime(0).
			if (global::momo.cs._TimeSpan.TimeSpan_Impl_.less(left, ( (object) (right) )))
			{
				return global::heat.rings.dto.RingMissionState.TimedOut;
			}
			
			return global::heat.rings.dto.RingMissionState.ActiveWithTime(left);
		}
		
		
		/// <summary>
		/// Virtual, so subclasses can supply the clock used by the constructor and
		/// get_missionState.
		/// </summary>
		public virtual global::system._DateTime.DateTimeImpl getCurrentTime()
		{
			return global::system._DateTime.DateTime_Impl_.get_now();
		}
		
		
		/// <summary>
		/// Overwrites only the keys present in the data, converting each with Runtime.toInt. Absent
		/// keys keep their previous or default values, and receivedTime is never touched.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "missionId"))
			{
				this.missionId = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "missionId"));
			}
			
			if (global::Reflect.hasField(__data, "currentPoints"))
			{
				this.currentPoints = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "currentPoints"));
			}
			
			if (global::Reflect.hasField(__data, "targetPoints"))
			{
				this.targetPoints = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "targetPoints"));
			}
			
			if (global::Reflect.hasField(__data, "ringPointsPrize"))
			{
				this.ringPointsPrize = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "ringPointsPrize"));
			}
			
			if (global::Reflect.hasField(__data, "remainingTime"))
			{
				this.remainingTime = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "remainingTime"));
			}
			
		}
		
		
		/// <summary>
		/// Does nothing; all mapping happens in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// The double values are cast to int, which truncates toward zero, so 2.9 stores 2. The
		/// original double is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1669689891:
				{
					this.remainingTime = ( (int) (value) );
					return value;
				}
				
				
				case 181999519:
				{
					this.ringPointsPrize = ( (int) (value) );
					return value;
				}
				
				
				case 867322964:
				{
					this.targetPoints = ( (int) (value) );
					return value;
				}
				
				
				case 1519031100:
				{
					this.currentPoints = ( (int) (value) );
					return value;
				}
				
				
				case 779004743:
				{
					this.missionId = ( (int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// receivedTime is the only non-numeric field that can be set; the ints go through
		/// Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 59957710:
				{
					this.receivedTime = ( (global::system._DateTime.DateTimeImpl) (value) );
					return value;
				}
				
				
				case 1669689891:
				{
					this.remainingTime = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 181999519:
				{
					this.ringPointsPrize = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 867322964:
				{
					this.targetPoints = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1519031100:
				{
					this.currentPoints = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 779004743:
				{
					this.missionId = ( (int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// missionState and progress are computed on each read, so their value depends on the
		/// moment of access.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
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
				
				
				case 221050864:
				{
					return new global::haxe.lang.Closure(this, "getCurrentTime", 221050864);
				}
				
				
				case 59957710:
				{
					return this.receivedTime;
				}
				
				
				case 1669689891:
				{
					return this.remainingTime;
				}
				
				
				case 181999519:
				{
					return this.ringPointsPrize;
				}
				
				
				case 867322964:
				{
					return this.targetPoints;
				}
				
				
				case 1519031100:
				{
					return this.currentPoints;
				}
				
				
				case 779004743:
				{
					return this.missionId;
				}
				
				
				case 305823406:
				{
					return new global::haxe.lang.Closure(this, "get_missionState", 305823406);
				}
				
				
				case 228299301:
				{
					return this.get_missionState();
				}
				
				
				case 994356150:
				{
					return new global::haxe.lang.Closure(this, "get_progress", 994356150);
				}
				
				
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Ints are widened to double, and progress is calculated fresh. receivedTime and
		/// missionState have no double path here.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1669689891:
				{
					return ( (double) (this.remainingTime) );
				}
				
				
				case 181999519:
				{
					return ( (double) (this.ringPointsPrize) );
				}
				
				
				case 867322964:
				{
					return ( (double) (this.targetPoints) );
				}
				
				
				case 1519031100:
				{
					return ( (double) (this.currentPoints) );
				}
				
				
				case 779004743:
				{
					return ( (double) (this.missionId) );
				}
				
				
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The mapping methods take the mapper and the data from dynargs positions 0 and 1 and
		/// return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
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
				
				
				case 221050864:
				{
					return ((object) (this.getCurrentTime()) );
				}
				
				
				case 305823406:
				{
					return this.get_missionState();
				}
				
				
				case 994356150:
				{
					return this.get_progress();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the stored fields plus the computed missionState and progress names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("receivedTime");
			baseArr.push("remainingTime");
			baseArr.push("ringPointsPrize");
			baseArr.push("targetPoints");
			baseArr.push("currentPoints");
			baseArr.push("missionId");
			baseArr.push("missionState");
			baseArr.push("progress");
			base.__hx_getFields(baseArr);
		}
		
	}
}
