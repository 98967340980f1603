/*
 * Carries a single numeric user id for an application status request. The constructor stores the
 * id, and the Haxe dynamic accessors read and write it by its name hash, passing any other hash to
 * HxObject. This type does not implement IMappedData, so it is built by its constructor rather
 * than filled from mapped data.
 */
using System;
using haxe.lang;
using coma.mapper;

namespace lorvinor.data.dto.maintenance
{
	public class GetApplicationStatusRequestDTO : haxe.lang.HxObject
	{
		static GetApplicationStatusRequestDTO()
		{
		}
		
		/// <summary>
		/// This overload skips the constructor body and leaves userId at 0.
		/// </summary>
		public GetApplicationStatusRequestDTO(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// userId is a double, so whole-number ids above 2^53 cannot all be represented exactly.
		/// </summary>
		public GetApplicationStatusRequestDTO(double userId)
		{
			unchecked 
			{
				lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO.__hx_ctor_pf_data_dto_maintenance_GetApplicationStatusRequestDTO(this, userId);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_maintenance_GetApplicationStatusRequestDTO(lorvinor.data.dto.maintenance.GetApplicationStatusRequestDTO __hx_this, double userId)
		{
			unchecked 
			{
				__hx_this.userId = userId;
			}
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked 
			{
				if (hash == 1106197254)
				{
					// The numeric path stores the value as given, with no conversion.
					this.userId = ((double) (value) );
					return value;
				}
				
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				if (hash == 1106197254)
				{
					// A boxed value is converted first, so an int 42 is stored as 42.0.
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				if (hash == 1106197254)
				{
					return this.userId;
				}
				
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked 
			{
				if (hash == 1106197254)
				{
					return this.userId;
				}
				
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		
		
		public override void __hx_getFields(global::Array< object > baseArr)
		{
			unchecked 
			{
				// The own field is pushed before the base appends its names.
				baseArr.push("userId");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public double userId;
		
	}
}
