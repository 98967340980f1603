/*
 * Holds a single numeric userId for a bonus-claim request and exposes it to the Haxe runtime's
 * dynamic field access. The constructor stores the given id, while the EmptyObject constructor
 * leaves userId at its default of 0. Dynamic reads and writes go through hash-keyed overrides that
 * handle userId and pass every other hash to the base HxObject. A static __meta__ object carries
 * metadata that names userId.
 */
using System;

namespace lorvinor.data.dto {
	using global::System;
	
	public class ClaimBonusRequestDTO : global::haxe.lang.HxObject {
		static ClaimBonusRequestDTO() {
			// Builds the class metadata once, when the type is first used; the innermost array
			// lists the string userId.
			global::lorvinor.data.dto.ClaimBonusRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1106197254}, new object[]{new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{new global::Array<object>(new object[]{"userId"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public ClaimBonusRequestDTO(global::haxe.lang.EmptyObject empty) {
		}
		
		public ClaimBonusRequestDTO(double userId) {
			global::lorvinor.data.dto.ClaimBonusRequestDTO.__hx_ctor_pf_data_dto_ClaimBonusRequestDTO(this, userId);
		}
		
		public static void __hx_ctor_pf_data_dto_ClaimBonusRequestDTO(global::lorvinor.data.dto.ClaimBonusRequestDTO __hx_this, double userId) {
			__hx_this.userId = userId;
		}
		
		
		public double userId;
		
		public static object __meta__;
		
		/// <summary>
		/// Numeric write path: stores a double directly without conversion, and returns the value
		/// it was given so chained assignments see it.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					this.userId = @value;
					return @value;
				}
				
				return base.__hx_setField_f(@field, hash, @value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				return base.__hx_setField(@field, hash, @value, handleProperties);
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					return this.userId;
				}
				
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					return this.userId;
				}
				
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("userId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
