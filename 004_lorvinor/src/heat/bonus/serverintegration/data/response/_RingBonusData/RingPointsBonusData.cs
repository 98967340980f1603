using System;

namespace heat.bonus.serverintegration.data.response._RingBonusData {
	public class RingPointsBonusData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public    int amount;
		
		public    string imageUrl;
		
		public RingPointsBonusData(global::haxe.lang.EmptyObject empty) {
		}
		
		public RingPointsBonusData() {
			global::heat.bonus.serverintegration.data.response._RingBonusData.RingPointsBonusData.__hx_ctor_heat_bonus_serverintegration_data_response__RingBonusData_RingPointsBonusData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_response__RingBonusData_RingPointsBonusData(global::heat.bonus.serverintegration.data.response._RingBonusData.RingPointsBonusData __hx_this) {
		}
		
		
		/// <summary>
		/// Each key is optional; a missing one keeps the field's current value, which is 0 or null
		/// on a new instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "amount")) {
				this.amount = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "amount"));
			}
			
			if (global::Reflect.hasField(__data, "imageUrl")) {
				this.imageUrl = global::haxe.lang.Runtime.toString(__context.__getField(__data, "imageUrl"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Std.int rounds toward zero, so setting 4.9 stores 4 but returns 4.9. imageUrl has no
		/// double path and falls to the base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 1426264536) {
				this.amount = global::Std.@int(value);
				return value;
			}
			
			else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// The object setter handles both fields, converting the value with the runtime before
		/// storing it.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 71012052:
					{
						this.imageUrl = global::haxe.lang.Runtime.toString(value);
						return value;
					}
				
				
				case 1426264536:
					{
						this.amount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
				
				
				default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// amount is returned boxed as an int, and imageUrl as the stored string.
		/// </summary>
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
				
				
				case 71012052:
					{
						return this.imageUrl;
					}
				
				
				case 1426264536:
					{
						return this.amount;
					}
				
				
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
			}
			
		}
		
		
		/// <summary>
		/// An amount of 4 is returned as 4.0.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1426264536) {
				return global::haxe.lang.Runtime.toDouble(this.amount);
			}
			
			else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Only the two mapping methods are invocable here, and both end at the null return.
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
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// imageUrl is listed before amount, ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("imageUrl");
			baseArr.push("amount");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
