/*
 * Holds one double amount read from a source object, with hash-keyed read and write access for the
 * Haxe runtime and both mapping methods callable by hash. Unlike the int amount in
 * RingPointsBonusData, this amount is a double, so both setters and both getters handle it without
 * integer conversion.
 */
using System;

namespace heat.bonus.serverintegration.data.response._SkuUnit {
	public class SkuUnitAdditionalData : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public    double amount;
		
		public SkuUnitAdditionalData(global::haxe.lang.EmptyObject empty) {
		}
		
		public SkuUnitAdditionalData() {
			global::heat.bonus.serverintegration.data.response._SkuUnit.SkuUnitAdditionalData.__hx_ctor_heat_bonus_serverintegration_data_response__SkuUnit_SkuUnitAdditionalData(this);
		}
		
		
		public static void __hx_ctor_heat_bonus_serverintegration_data_response__SkuUnit_SkuUnitAdditionalData(global::heat.bonus.serverintegration.data.response._SkuUnit.SkuUnitAdditionalData __hx_this) {
		}
		
		
		/// <summary>
		/// The amount key is optional; when it is missing, the field keeps its current value, which
		/// is 0 on a new instance.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "amount")) {
				this.amount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "amount"));
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Stores the double unchanged, so 4.9 stays 4.9.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			if (hash == 1426264536) {
				this.amount = value;
				return value;
			}
			
			else {
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			if (hash == 1426264536) {
				this.amount = global::haxe.lang.Runtime.toDouble(value);
				return value;
			}
			
			else {
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Mapping methods are returned as bound Closures, and amount comes back boxed.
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
		/// Returns amount directly, with no conversion needed.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			if (hash == 1426264536) {
				return this.amount;
			}
			
			else {
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Both mapping cases run the void method and then return null.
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
		/// amount is the only name added before the base class's own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("amount");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
