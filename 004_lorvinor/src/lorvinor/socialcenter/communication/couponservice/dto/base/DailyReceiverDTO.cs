/*
 * Holds one daily receiver entry: an id, an snId string and an snType number. GiftTypeDTO builds a
 * list of these from its dailyReceivers key. __mapFrom copies only the keys present on the input,
 * each through a Runtime conversion. The name-hash accessors expose the same three fields for
 * dynamic reads and writes and pass any other hash to HxObject.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto.@base
{
	public class DailyReceiverDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public    DailyReceiverDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    DailyReceiverDTO()
		{
			global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_DailyReceiverDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_base_DailyReceiverDTO(global::lorvinor.socialcenter.communication.couponservice.dto.@base.DailyReceiverDTO __hx_this)
		{
		}
		
		
		/// <summary>
		/// Kept as a double, so it takes the double fast path in __hx_setField_f and
		/// __hx_getField_f without conversion.
		/// </summary>
		public double id;
		
		public string snId;
		
		public int snType;
		
		/// <summary>
		/// Each of the three keys is checked with Reflect.hasField before it is read through
		/// __context.__getField. For example, data with only snType 2 sets snType to 2 and leaves
		/// id and snId as they were.
		/// </summary>
		public virtual   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			if (global::Reflect.hasField(__data, "id"))
			{
				this.id = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "id"))) );
			}
			
			if (global::Reflect.hasField(__data, "snId"))
			{
				this.snId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "snId"));
			}
			
			if (global::Reflect.hasField(__data, "snType"))
			{
				this.snType = ((int) (global::haxe.lang.Runtime.toInt(__context.__getField(__data, "snType"))) );
			}
			
		}
		
		
		/// <summary>
		/// Empty, but still exposed by name for dynamic invocation.
		/// </summary>
		public virtual   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
		/// <summary>
		/// Only id and snType have double cases. snType takes the value by cast, so 1.7 is stored
		/// as 1, and snId goes to the base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 23515:
				{
					this.id = ((double) (@value) );
					return value;
				}
				
				
				case 151022837:
				{
					this.snType = ((int) (@value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Converts each boxed value with the Runtime helper that matches the field type, and
		/// returns the value as given.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 151022837:
				{
					this.snType = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return value;
				}
				
				
				case 1280786774:
				{
					this.snId = global::haxe.lang.Runtime.toString(@value);
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes yield a new Closure over this instance on every lookup; field hashes
		/// return the value boxed.
		/// </summary>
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
				
				
				case 151022837:
				{
					return this.snType;
				}
				
				
				case 1280786774:
				{
					return this.snId;
				}
				
				
				case 23515:
				{
					return this.id;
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
				case 23515:
				{
					return this.id;
				}
				
				
				case 151022837:
				{
					return ((double) (this.snType) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs[0] must be a DataMapper and dynargs[1] the data; a matched call returns null.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 662047574:
				{
					this.__resolveFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				case 705473286:
				{
					this.__mapFrom(((global::coma.mapper.DataMapper) (dynargs[0]) ), dynargs[1]);
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Own names first, reversed from declaration, then the base's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("snType");
			baseArr.push("snId");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
