/*
 * Extends ServiceResponseDTO with a user's reset countdown, a collect-all flag, an untyped
 * userSettings object and a dailyStats list. __mapFrom lets the base map the same data first, then
 * copies the keys that are present. It turns each dailyStats element into a DailyStatDTO, which in
 * turn builds GiftTypeDTO and DailyReceiverDTO objects, so one call maps the whole tree. The
 * name-hash accessors add these four fields and pass every other hash to the base.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class UserStatsDTO : lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO
	{
		public    UserStatsDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The base is entered through its EmptyObject constructor, and its static initializer runs
		/// from this class's static initializer below.
		/// </summary>
		public    UserStatsDTO() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_UserStatsDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_UserStatsDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.UserStatsDTO __hx_this)
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_ServiceResponseDTO(((global::lorvinor.socialcenter.communication.couponservice.dto.@base.ServiceResponseDTO) (__hx_this) ));
		}
		
		
		public double millisToReset;
		
		public bool collectAllAvailable;
		
		/// <summary>
		/// Stored as the raw object returned by the mapper, with no conversion.
		/// </summary>
		public object userSettings;
		
		public global::Array<object> dailyStats;
		
		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// The base mapping runs first, on the same data.
			base.__mapFrom(__context, __data);
			if (global::Reflect.hasField(__data, "millisToReset"))
			{
				this.millisToReset = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "millisToReset"))) );
			}
			
			if (global::Reflect.hasField(__data, "collectAllAvailable"))
			{
				this.collectAllAvailable = global::haxe.lang.Runtime.toBool(__context.__getField(__data, "collectAllAvailable"));
			}
			
			if (global::Reflect.hasField(__data, "userSettings"))
			{
				this.userSettings = ((object) (__context.__getField(__data, "userSettings")) );
			}
			
			if (global::Reflect.hasField(__data, "dailyStats"))
			{
				// A key present with a null value clears dailyStats to null; an absent key leaves
				// it unchanged.
				global::Array a = ((global::Array) (__context.__getField(__data, "dailyStats")) );
				if (a != default(global::Array))
				{
					global::Array<object> b = new global::Array<object>(new object[0]);
					int c = 0;
					// Length is re-read on each pass through Runtime.getField_f, so a one-element
					// input runs once, with c = 0.
					while (((int) (global::haxe.lang.Runtime.compare(((int) (c) ), ((int) (global::haxe.lang.Runtime.getField_f(((object) (a) ), "length", 520590566, true)) )))) < 0)
					{
						object d = a[c];
						c++;
						// A null element gives a null entry, which keeps positions aligned with
						// the input.
						lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO e = ((lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO) (((object) ((d != null) ? (new lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO()) : default(lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO)))) );
						if (e != default(lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO))
						{
							// Each child maps with the same __context, which carries the mapping
							// down through GiftTypeDTO and DailyReceiverDTO.
							e.__mapFrom(__context, d);
						}
						
						lorvinor.socialcenter.communication.couponservice.dto.@base.DailyStatDTO f = e;
						b.push(f);
					}
					
					this.dailyStats = b;
				}
				else
				{
					this.dailyStats = default(global::Array<object>);
				}
			}
			
		}
		
		
		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}
		
		
		/// <summary>
		/// millisToReset takes the double as it is, and userSettings receives it boxed as an
		/// object. Other hashes, including those of collectAllAvailable and dailyStats, go to the
		/// base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 574131790:
				{
					this.userSettings = ((object) (@value) );
					return value;
				}
				
				
				case 1594116910:
				{
					this.millisToReset = ((double) (@value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 62264198:
				{
					this.dailyStats = ((global::Array<object>) (((object) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) )))) ));
					return value;
				}
				
				
				case 574131790:
				{
					this.userSettings = ((object) (@value) );
					return value;
				}
				
				
				case 675831090:
				{
					this.collectAllAvailable = global::haxe.lang.Runtime.toBool(@value);
					return value;
				}
				
				
				case 1594116910:
				{
					this.millisToReset = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 662047574:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(((object) (this) ), "__mapFrom", 705473286);
				}
				
				
				case 62264198:
				{
					return ((object) (this.dailyStats) );
				}
				
				
				case 574131790:
				{
					return ((object) (this.userSettings) );
				}
				
				
				case 675831090:
				{
					return this.collectAllAvailable;
				}
				
				
				case 1594116910:
				{
					return this.millisToReset;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 574131790:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.userSettings) ))) );
				}
				
				
				case 1594116910:
				{
					return this.millisToReset;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Own names first, then those that ServiceResponseDTO and its bases append.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("dailyStats");
			baseArr.push("userSettings");
			baseArr.push("collectAllAvailable");
			baseArr.push("millisToReset");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
