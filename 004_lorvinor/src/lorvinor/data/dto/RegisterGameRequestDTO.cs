/*
 * Carries a user id, a buy-in amount, a poker game id and an API version, all given at
 * construction. The first three are doubles and apiVersion is an int. A static constructor builds
 * __meta__, whose inner keys are the numbers the accessors use for pokerGameId, buyIn and userId.
 * Each key maps to an object holding a one-element array with that field's name, and apiVersion
 * has no entry. Nothing here maps from a data object; the hashed accessors are the only dynamic
 * way in, and they pass unknown numbers to the base class.
 */
using System;

namespace lorvinor.data.dto {
	public class RegisterGameRequestDTO : haxe.lang.HxObject {
		
		/// <summary>
		/// The arrays are paired with the keys in the order pokerGameId, buyIn, userId, which
		/// matches the key array.
		/// </summary>
		static RegisterGameRequestDTO() {
			unchecked {
				global::Array<object> _hx_tmp_c97;
				global::Array<object> _hx_tmp_c98;
				global::Array<object> _hx_tmp_c99;
				_hx_tmp_c97 = ((global::Array<object>)(new global::Array<object>(new object[]{"userId"})));
				_hx_tmp_c98 = ((global::Array<object>)(new global::Array<object>(new object[]{"buyIn"})));
				_hx_tmp_c99 = ((global::Array<object>)(new global::Array<object>(new object[]{"pokerGameId"})));
				global::lorvinor.data.dto.RegisterGameRequestDTO.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{new global::haxe.lang.DynamicObject(new int[]{126073414, 989257931, 1106197254}, new object[]{new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c99}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c98}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{9671866}, new object[]{_hx_tmp_c97}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// Skips the construction body, leaving all four numbers at 0.
		/// </summary>
		public RegisterGameRequestDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public RegisterGameRequestDTO(double userId, double buyIn, double pokerGameId, int apiVersion) {
			unchecked {
				global::lorvinor.data.dto.RegisterGameRequestDTO.__hx_ctor_pf_data_dto_RegisterGameRequestDTO(this, userId, buyIn, pokerGameId, apiVersion);
			}
		}
		
		
		/// <summary>
		/// Copies the arguments in order with no range checks; buyIn is not compared against any
		/// limit here.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_RegisterGameRequestDTO(global::lorvinor.data.dto.RegisterGameRequestDTO __hx_this, double userId, double buyIn, double pokerGameId, int apiVersion) {
			unchecked {
				__hx_this.userId = userId;
				__hx_this.buyIn = buyIn;
				__hx_this.pokerGameId = pokerGameId;
				__hx_this.apiVersion = apiVersion;
			}
		}
		
		
		public static object __meta__;
		public double userId;
		public double buyIn;
		public double pokerGameId;
		public int apiVersion;
		/// <summary>
		/// apiVersion is cast to int, which drops any fraction: 2.7 stores 2. The other fields take
		/// the double as is.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1707686302:
					{
						this.apiVersion = ((int) (value) );
						return value;
					}
					
					
					case 126073414:
					{
						this.pokerGameId = ((double) (value) );
						return value;
					}
					
					
					case 989257931:
					{
						this.buyIn = ((double) (value) );
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (value) );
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
					case 1707686302:
					{
						this.apiVersion = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 126073414:
					{
						this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 989257931:
					{
						this.buyIn = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
					case 1707686302:
					{
						return this.apiVersion;
					}
					
					
					case 126073414:
					{
						return this.pokerGameId;
					}
					
					
					case 989257931:
					{
						return this.buyIn;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// apiVersion is widened to double so that all four fields can be read on this path.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1707686302:
					{
						return ((double) (this.apiVersion) );
					}
					
					
					case 126073414:
					{
						return this.pokerGameId;
					}
					
					
					case 989257931:
					{
						return this.buyIn;
					}
					
					
					case 1106197254:
					{
						return this.userId;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's names in reverse declaration order before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("apiVersion");
				baseArr.push("pokerGameId");
				baseArr.push("buyIn");
				baseArr.push("userId");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
