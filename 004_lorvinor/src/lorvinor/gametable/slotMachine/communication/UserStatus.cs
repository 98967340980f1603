/*
 * Holds the user's coin balance as a double, copied by __mapFrom from a loosely typed object
 * through the DataMapper context. SlotStartGameResponsePayload creates or reuses one of these for
 * its userStatus key. A missing balanceInCoins key leaves the current balance unchanged. The __hx_
 * overrides let the haxe runtime read and write the balance by name on both the object and double
 * paths, and call either mapping method by name.
 */
using System;
using haxe.lang;
using Reflect = global::Reflect;

namespace lorvinor.gametable.slotMachine.communication {
	public class UserStatus : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public UserStatus(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The static body is empty, so the balance starts at 0 until mapped.
		/// </summary>
		public UserStatus() {
			global::lorvinor.gametable.slotMachine.communication.UserStatus.__hx_ctor_pf_gametable_slotMachine_communication_UserStatus(this);
		}
		
		
		public static void __hx_ctor_pf_gametable_slotMachine_communication_UserStatus(global::lorvinor.gametable.slotMachine.communication.UserStatus __hx_this) {
		}
		
		
		/// <summary>
		/// A double, so fractional or very large balances pass through the numeric conversion
		/// without truncation.
		/// </summary>
		public double balanceInCoins;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			// Only this one key is read; any other keys in the data are ignored.
			if (global::Reflect.hasField(__data, "balanceInCoins")) {
				this.balanceInCoins = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "balanceInCoins"))) );
			}
		}
		
		
		/// <summary>
		/// Empty body, so calling it leaves the balance unchanged.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// The double is stored as is and returned unchanged.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			switch (hash) {
				case 2113709537:
				{
					this.balanceInCoins = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 2113709537:
				{
					this.balanceInCoins = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the two mapping methods as callable Closures and the balance boxed; other names
		/// go to the base class.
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
				
				
				case 2113709537:
				{
					return this.balanceInCoins;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2113709537:
				{
					return this.balanceInCoins;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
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
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's one field name before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("balanceInCoins");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
