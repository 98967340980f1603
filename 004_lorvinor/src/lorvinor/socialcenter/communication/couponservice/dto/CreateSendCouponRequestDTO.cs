/*
 * Builds the request for creating and sending a coupon. It carries the sender's first and last
 * name, a type id, a receiver and an snTypeId string, plus the okResponseOnError flag from
 * CouponServiceRequestDTO. All five values are stored as strings exactly as given, with no check
 * for null or empty. The dynamic accessors map each of the five names to its field and pass every
 * other hash to the base.
 */
using System;
using lorvinor.socialcenter.communication.couponservice.dto.@base;

namespace lorvinor.socialcenter.communication.couponservice.dto {
	public class CreateSendCouponRequestDTO : global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO {
		public CreateSendCouponRequestDTO(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Passes EMPTY so the base constructor does nothing, then lets the static init method run
		/// the whole initialization chain.
		/// </summary>
		public CreateSendCouponRequestDTO(string firstName, string lastName, string typeId, string receiver, string snTypeId, global::haxe.lang.Null<bool> okResponseOnError) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::lorvinor.socialcenter.communication.couponservice.dto.CreateSendCouponRequestDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_CreateSendCouponRequestDTO(this, firstName, lastName, typeId, receiver, snTypeId, okResponseOnError);
			}
		}
		
		
		public static void __hx_ctor_pf_socialcenter_communication_couponservice_dto_CreateSendCouponRequestDTO(global::lorvinor.socialcenter.communication.couponservice.dto.CreateSendCouponRequestDTO __hx_this, string firstName, string lastName, string typeId, string receiver, string snTypeId, global::haxe.lang.Null<bool> okResponseOnError) {
			unchecked {
				// An absent okResponseOnError resolves to true, so callers get that default by
				// passing a Null with no value, while an explicit false is kept. The base init
				// runs before the five fields are assigned, so base state is in place first.
				bool __temp_okResponseOnError728 = ( ( ! (okResponseOnError.hasValue) ) || okResponseOnError.value );
				global::lorvinor.socialcenter.communication.couponservice.dto.@base.CouponServiceRequestDTO.__hx_ctor_pf_socialcenter_communication_couponservice_dto_base_CouponServiceRequestDTO(__hx_this, new global::haxe.lang.Null<bool>(__temp_okResponseOnError728, true));
				__hx_this.firstName = firstName;
				__hx_this.lastName = lastName;
				__hx_this.typeId = typeId;
				__hx_this.receiver = receiver;
				__hx_this.snTypeId = snTypeId;
			}
		}
		
		
		public string firstName;
		
		public string lastName;
		
		public string typeId;
		
		public string receiver;
		
		public string snTypeId;
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 464360496:
					{
						// Values go through the runtime string conversion, so a non-string value
						// assigned dynamically is stored as its string form.
						this.snTypeId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1660765487:
					{
						this.receiver = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1463211317:
					{
						this.typeId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1548258241:
					{
						this.lastName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2144202395:
					{
						this.firstName = global::haxe.lang.Runtime.toString(value);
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
					case 464360496:
					{
						return this.snTypeId;
					}
					
					
					case 1660765487:
					{
						return this.receiver;
					}
					
					
					case 1463211317:
					{
						return this.typeId;
					}
					
					
					case 1548258241:
					{
						return this.lastName;
					}
					
					
					case 2144202395:
					{
						return this.firstName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			// Own names are pushed in reverse declaration order, and then the base chain appends
			// its names, starting with okResponseOnError.
			baseArr.push("snTypeId");
			baseArr.push("receiver");
			baseArr.push("typeId");
			baseArr.push("lastName");
			baseArr.push("firstName");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
