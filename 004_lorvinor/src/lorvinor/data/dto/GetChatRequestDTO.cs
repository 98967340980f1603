/*
 * Carries a user id, a poker game id and a version string, all given at construction, with the ids
 * held as doubles. A static constructor builds __meta__, a nested DynamicObject whose inner keys
 * are the same numbers the accessors use for pokerGameId, userId and version. Each key maps to an
 * object holding a one-element array with that field's name. The double accessors handle only the
 * two ids, while the object accessors also handle version, and unmatched numbers go to the base
 * class. This class has no __mapFrom, so it is filled only by its constructor or the setters.
 */
using System;

namespace lorvinor.data.dto {
	public class GetChatRequestDTO : haxe.lang.HxObject {
		
		/// <summary>
		/// Runs once before the type is first used. The temporary arrays are placed in the order
		/// pokerGameId, userId, version, which matches the order of the key array beside them.
		/// </summary>
		static GetChatRequestDTO() {
			unchecked {
				global::Array<object> _hx_tmp_c94;
				global::Array<object> _hx_tmp_c95;
				global::Array<object> _hx_tmp_c96;
				_hx_tmp_c94 = ((global::Array<object>)(new global::Array<object>(new object[]{"userId"})));
				_hx_tmp_c95 = ((global::Array<object>)(new global::Array<object>(new object[]{"pokerGameId"})));
				_hx_tmp_c96 = ((global::Array<object>)(new global::Array<object>(new object[]{"version"})));
				global::lorvinor.data.dto.GetChatRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{126073414, 1106197254, 2096228120}, new object[]{new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c95}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c94}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c96}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// Skips the construction body, so both ids stay 0 and version stays null.
		/// </summary>
		public GetChatRequestDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public GetChatRequestDTO(double userId, double pokerGameId, string version) {
			unchecked {
				global::lorvinor.data.dto.GetChatRequestDTO.__hx_ctor_pf_data_dto_GetChatRequestDTO(this, userId, pokerGameId, version);
			}
		}
		
		
		/// <summary>
		/// Holds the constructor body as a static method that takes the target instance. It copies
		/// the three arguments unchanged, with no checks.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_GetChatRequestDTO(global::lorvinor.data.dto.GetChatRequestDTO __hx_this, double userId, double pokerGameId, string version) {
			unchecked {
				__hx_this.userId = userId;
				__hx_this.pokerGameId = pokerGameId;
				__hx_this.version = version;
			}
		}
		
		
		public static object __meta__;
		public double userId;
		public double pokerGameId;
		public string version;
		/// <summary>
		/// Double setter for the two numeric fields. Version has no case here, so a double sent for
		/// it falls through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						this.userId = ((double) (value) );
						return value;
					}
					
					
					case 126073414:
					{
						this.pokerGameId = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 126073414:
					{
						this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2096228120:
					{
						this.version = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 126073414:
					{
						return this.pokerGameId;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					case 2096228120:
					{
						return this.version;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Serves only the two double fields; version and unknown numbers go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1106197254:
					{
						return this.userId;
					}
					
					
					case 126073414:
					{
						return this.pokerGameId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Names go in reverse declaration order, then the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("version");
				baseArr.push("pokerGameId");
				baseArr.push("userId");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
