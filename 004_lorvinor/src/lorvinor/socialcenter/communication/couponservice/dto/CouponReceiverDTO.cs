/*
 * Describes one receiver of a sent coupon: a numeric id, an snId string and an snType integer,
 * filled from dynamic data through the IMappedData mapping methods. __mapFrom copies only the keys
 * present in the data and converts each value with the runtime helpers. The remaining members
 * route dynamic reads, writes and method calls by field hash. The numeric fields id and snType
 * also have separate float paths.
 */
using System;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class CouponReceiverDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		/// <summary>
		/// Skips the init method. That method is empty anyway, so both constructors leave the
		/// fields at their defaults of 0, null and 0.
		/// </summary>
		public CouponReceiverDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public CouponReceiverDTO() {
			global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_CouponReceiverDTO(this);
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_CouponReceiverDTO(global::lorvinor.socialcenter.communication.couponservice.dto.CouponReceiverDTO __hx_this) {
		}
		
		
		public double id;
		
		public string snId;
		
		public int snType;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			{
				// A missing key leaves its field at the previous value, so mapping a partial
				// object onto an existing instance overwrites only the keys it carries.
				if (global::Reflect.hasField(__data, "id")) {
					this.id = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "id"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "snId")) {
					this.snId = global::haxe.lang.Runtime.toString(__context.__getField(__data, "snId"));
				}
				
			}
			
			{
				if (global::Reflect.hasField(__data, "snType")) {
					this.snType = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "snType"));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Does nothing. It can still be reached dynamically through __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric fast path. Only id and snType are handled here, and any other hash goes to the
		/// base. snType is set by a C# cast, which truncates toward zero, so 3.9 becomes 3.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 23515:
					{
						this.id = ((double) (value) );
						return value;
					}
					
					
					case 151022837:
					{
						this.snType = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 151022837:
					{
						this.snType = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1280786774:
					{
						this.snId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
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
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 23515:
					{
						return this.id;
					}
					
					
					case 151022837:
					{
						// snType is widened to double so that both numeric fields can share this
						// path.
						return ((double) (this.snType) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls pass their arguments in dynargs: index 0 is cast to DataMapper and index 1
		/// is the data object. Both mapping methods return nothing, so the result after the switch
		/// is null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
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
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Names are pushed before the base call, so this class's fields come before the
			// inherited ones in the list.
			baseArr.push("snType");
			baseArr.push("snId");
			baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
