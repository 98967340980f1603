/*
 * Holds three integer medal counts and fills them from loosely typed data through the coma.mapper
 * IMappedData contract. A DataMapper calls __mapFrom with a source object, and each count is
 * copied only when the source has that key. A missing key therefore keeps the current value, which
 * is zero after the normal constructor. The __hx_* overrides give the Haxe runtime name-based
 * reads, writes and method calls, including a double-typed path for the numeric fields.
 */
using System;

namespace lorvinor.authentication.communicators.data {
	public class Medals : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public Medals(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Medals() {
			global::lorvinor.authentication.communicators.data.Medals.__hx_ctor_pf_authentication_communicators_data_Medals(this);
		}
		
		
		/// <summary>
		/// Starts every count at zero, so a fresh Medals mapped from data that lacks a key reports
		/// 0 for it. The EmptyObject constructor skips this, but C# int fields default to 0 anyway.
		/// </summary>
		public static void __hx_ctor_pf_authentication_communicators_data_Medals(global::lorvinor.authentication.communicators.data.Medals __hx_this) {
			__hx_this.bronze = 0;
			__hx_this.silver = 0;
			__hx_this.gold = 0;
		}
		
		
		/// <summary>
		/// Each key is checked with Reflect.hasField before it is read through the context, and
		/// values pass through Runtime.toInt. For example, source {gold: 3} sets gold to 3 and
		/// leaves silver and bronze as they were.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "gold")) {
				this.gold = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "gold"));
			}
			
			if (global::Reflect.hasField(__data, "silver")) {
				this.silver = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "silver"));
			}
			
			if (global::Reflect.hasField(__data, "bronze")) {
				this.bronze = global::haxe.lang.Runtime.toInt(__context.__getField(__data, "bronze"));
			}
			
		}
		
		
		/// <summary>
		/// Left empty; for Medals all mapping work is done in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
		/// <summary>
		/// Numeric write path. The int cast truncates toward zero, so writing 2.9 stores 2, while
		/// the untruncated double is still returned.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 475664218:
				{
					this.bronze = ((int) (value) );
					return value;
				}
				
				
				case 937055501:
				{
					this.silver = ((int) (value) );
					return value;
				}
				
				
				case 1147769504:
				{
					this.gold = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 475664218:
				{
					this.bronze = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 937055501:
				{
					this.silver = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1147769504:
				{
					this.gold = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Besides the three counts, the two mapper method names resolve to a Closure bound to this
		/// instance, so a dynamic caller can fetch them and call them later.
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
				
				
				case 475664218:
				{
					return this.bronze;
				}
				
				
				case 937055501:
				{
					return this.silver;
				}
				
				
				case 1147769504:
				{
					return this.gold;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 475664218:
				{
					return this.bronze;
				}
				
				
				case 937055501:
				{
					return this.silver;
				}
				
				
				case 1147769504:
				{
					return this.gold;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs a mapper method by hash with dynargs[0] as the DataMapper and dynargs[1] as the
		/// source data. The cast throws if the first argument is not a DataMapper. Both methods
		/// return void, so the call yields null after the switch.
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
			baseArr.push("bronze");
			baseArr.push("silver");
			baseArr.push("gold");
			base.__hx_getFields(baseArr);
		}
		
		
		public int gold;
		
		public int silver;
		
		/// <summary>
		/// The counts are plain ints with no range check; a negative value read from the data is
		/// kept as given.
		/// </summary>
		public int bronze;
	}
}
