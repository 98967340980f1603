/*
 * Carries a user id, a device token and a device type for a device-token update. It is built
 * either from constructor arguments or by mapping loosely typed data through the coma.mapper
 * IMappedData contract. userId is a double, so it has read and write cases on the double path as
 * well as the object path, while the two strings use only the object path. Unlike the other
 * request classes here, the normal constructor takes values, so callers either pass all three or
 * use the EmptyObject constructor and fill the fields afterwards.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class UpdateDeviceTokenRequestDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public UpdateDeviceTokenRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Because userId is a double, integers are exact only up to 2^53 (9007199254740992);
		/// larger ids lose precision.
		/// </summary>
		public UpdateDeviceTokenRequestDTO(double userId, string deviceToken, string deviceType) {
			global::lorvinor.authentication.communicators.data.UpdateDeviceTokenRequestDTO.__hx_ctor_pf_authentication_communicators_data_UpdateDeviceTokenRequestDTO(this, userId, deviceToken, deviceType);
		}
		
		
		/// <summary>
		/// Copies the three arguments as given, with no checks, so null strings stay null.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_data_UpdateDeviceTokenRequestDTO(global::lorvinor.authentication.communicators.data.UpdateDeviceTokenRequestDTO __hx_this, double userId, string deviceToken, string deviceType) {
			__hx_this.userId = userId;
			__hx_this.deviceToken = deviceToken;
			__hx_this.deviceType = deviceType;
		}
		
		
		/// <summary>
		/// Mapping can overwrite constructor values. For example, data {deviceToken: "abc"}
		/// replaces deviceToken and leaves userId and deviceType as constructed.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "userId")) {
				this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
			}
			
			if (global::Reflect.hasField(__data, "deviceToken")) {
				this.deviceToken = global::haxe.lang.Runtime.toString(__context.__getField(__data, "deviceToken"));
			}
			
			if (global::Reflect.hasField(__data, "deviceType")) {
				this.deviceType = global::haxe.lang.Runtime.toString(__context.__getField(__data, "deviceType"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// No int cast is applied here; the double is stored as is, so 12.5 stays 12.5.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 1106197254) {
				this.userId = ((double) (value) );
				return value;
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 915603056:
				{
					this.deviceType = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 57390723:
				{
					this.deviceToken = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 915603056:
				{
					return this.deviceType;
				}
				
				
				case 57390723:
				{
					return this.deviceToken;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1106197254) {
				return this.userId;
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Both mapper methods expect the DataMapper at dynargs[0] and the data at dynargs[1], and
		/// both yield null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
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
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("deviceType");
			baseArr.push("deviceToken");
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Each field keeps whatever the constructor, the mapper or a setter wrote last.
		/// </summary>
		public double userId;
		
		public string deviceToken;
		
		public string deviceType;
	}
}
