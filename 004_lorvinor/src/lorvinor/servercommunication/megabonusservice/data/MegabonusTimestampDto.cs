/*
 * Holds two values about bonus activity: a double bonusActiveFromTs and a bool active. __mapFrom
 * copies each value from a raw object through a DataMapper when its key is present.
 * GetActiveTimestampResponseDto calls this mapping when it fills its result field. The dynamic
 * overrides expose bonusActiveFromTs on both the float and object paths, and active only on the
 * object paths. Unknown hashes go to HxObject.
 */
using System;
using Array = System.Array;
using haxe.lang;
namespace lorvinor.servercommunication.megabonusservice.data{
	public class MegabonusTimestampDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Leaves bonusActiveFromTs at 0 and active at false, because the static helper is not run.
		/// </summary>
		public MegabonusTimestampDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Runs the empty static helper. It gives the same starting state as the EmptyObject
		/// constructor.
		/// </summary>
		public MegabonusTimestampDto() {
			global::lorvinor.servercommunication.megabonusservice.data.MegabonusTimestampDto.__hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusTimestampDto(this);
		}
		
		
		public static void __hx_ctor_pf_servercommunication_megabonusservice_data_MegabonusTimestampDto(global::lorvinor.servercommunication.megabonusservice.data.MegabonusTimestampDto __hx_this) {
		}
		
		
		public double bonusActiveFromTs;
		
		/// <summary>
		/// Copied through Runtime.toBool. It keeps its earlier value when the key is missing.
		/// </summary>
		public bool active;
		
		/// <summary>
		/// The two keys are independent. For example, {active: true} sets active and leaves
		/// bonusActiveFromTs unchanged, which is 0 on a fresh object.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "bonusActiveFromTs")) {
				this.bonusActiveFromTs = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "bonusActiveFromTs"))) );
			}
			
			if (global::Reflect.hasField(__data, "active")) {
				this.active = ((bool) (global::haxe.lang.Runtime.toBool(__context.__getField(__data, "active"))) );
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric write. Only bonusActiveFromTs is a double, so it is stored without conversion
		/// and active is left to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 804950318:
				{
					this.bonusActiveFromTs = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object-path write for both fields. Each value is converted by the Runtime helper that
		/// matches the field's type.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 373703110:
				{
					this.active = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 804950318:
				{
					this.bonusActiveFromTs = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The two method hashes return Closures. active is returned boxed as a bool and
		/// bonusActiveFromTs boxed as a double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574:
				{
					return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
				}
				
				
				case 705473286:
				{
					return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
				}
				
				
				case 373703110:
				{
					return this.active;
				}
				
				
				case 804950318:
				{
					return this.bonusActiveFromTs;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns bonusActiveFromTs directly. A read of active by this path goes to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 804950318:
				{
					return this.bonusActiveFromTs;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the mapping methods are invocable here, and each call yields null after it runs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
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
			
			return null;
		}
		
		
		/// <summary>
		/// Adds active and bonusActiveFromTs before the base's field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("active");
			baseArr.push("bonusActiveFromTs");
			base.__hx_getFields(baseArr);
		}
		
	}
}
