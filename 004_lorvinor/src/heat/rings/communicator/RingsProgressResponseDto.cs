/*
 * Holds a server response whose result is a RingsDto, filled from loosely typed data through a
 * DataMapper and open to Haxe dynamic field access. __mapFrom first lets the base response map its
 * own fields, then fills result, reusing any RingsDto already attached. The __hx_ overrides read,
 * write and list result by its field hash and hand every other hash to the base class.
 */
using global::System;
using global::System.Collections.Generic;

namespace heat.rings.communicator
{
	public class RingsProgressResponseDto : global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO
	{
		
		public RingsProgressResponseDto(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public RingsProgressResponseDto() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// Only this constructor runs the hook chain, which ends in the base response hook; the
			// EmptyObject constructor skips it.
			global::heat.rings.communicator.RingsProgressResponseDto.__hx_ctor_heat_rings_communicator_RingsProgressResponseDto(this);
		}
		
		
		public static void __hx_ctor_heat_rings_communicator_RingsProgressResponseDto(global::heat.rings.communicator.RingsProgressResponseDto __hx_this)
		{
			global::lorvinor.servercommunication.@base.data.TelraniaResponseDTO.__hx_ctor_pf_servercommunication_base_data_TelraniaResponseDTO(__hx_this);
		}
		
		public global::heat.rings.dto.RingsDto result;
		
		public override   void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__mapFrom(__context, __data);
			// An absent key leaves result as it was, while a key present with a null value sets
			// result to null.
			if (global::Reflect.hasField(__data, "result"))
			{
				global::heat.rings.dto.RingsDto mappedResult = null;
				if (__context.__getField(__data, "result") != null)
				{
					global::heat.rings.dto.RingsDto target = this.result;
					// Reusing the current instance means anyone holding the old result reference
					// sees the new values.
					if (target == null)
					{
						target = new global::heat.rings.dto.RingsDto();
					}
					
					target.__mapFrom(__context, __context.__getField(__data, "result"));
					mappedResult = target;
				}
				
				this.result = mappedResult;
			}
			
		}
		
		public override   void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			base.__resolveFrom(__context, __data);
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// The cast accepts null but throws InvalidCastException for any object that is not a
			// RingsDto.
			if (hash == 142895325)
			{
				this.result = ((global::heat.rings.dto.RingsDto) (value) );
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				// Method hashes return a Closure bound to this object, so dynamic code can call
				// the method later by name.
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 142895325:
				{
					return this.result;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			// result is listed before the base class appends its own names, so the list runs from
			// this class upward.
			baseArr.push("result");
			base.__hx_getFields(baseArr);
		}
		
	}
}
