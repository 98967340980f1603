/*
 * Carries a request to claim a special action: the user id as a double plus an action name and a
 * parameters string, all given to the constructor. Unlike the mapped DTOs it has no __mapFrom, so
 * values enter only through the constructor or the dynamic field setters. The __hx_* overrides
 * expose the three fields by name hash and pass unknown hashes to HxObject.
 */
using System;
using haxe.lang;
using Array = System.Array;
using StringBuilder = System.Text.StringBuilder;

namespace lorvinor.data.dto{
	
	
	public class ClaimSpecialActionRequestDTO : HxObject{
		
		public            ClaimSpecialActionRequestDTO(EmptyObject empty)
		  {
		}
		
		
		/// <summary>
		/// All three values are stored as given; null strings are kept as null.
		/// </summary>
		public ClaimSpecialActionRequestDTO(double userId, string actionName, string parameters) {
			unchecked {
				global::lorvinor.data.dto.ClaimSpecialActionRequestDTO.__hx_ctor_pf_data_dto_ClaimSpecialActionRequestDTO(this, userId, actionName, parameters);
			}
		}
		
		
		public static   void __hx_ctor_pf_data_dto_ClaimSpecialActionRequestDTO(global::lorvinor.data.dto.ClaimSpecialActionRequestDTO __hx_this, double userId, string actionName, string parameters) {
			unchecked {
				__hx_this.userId = userId;
				__hx_this.actionName = actionName;
				__hx_this.parameters = parameters;
			}
		}


		/// <summary>
		/// Only userId is numeric, so it is the only field this double setter handles.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					this.userId = ((double) (@value) );
					return @value;
				}
				else {
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
			}
		}


		/// <summary>
		/// String fields go through Runtime.toString, so a non-string value is stored as its text
		/// form.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1367260842:
					{
						this.parameters = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1413868833:
					{
						this.actionName = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}

				}

			}
		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1367260842:
					{
						return this.parameters;
					}
					
					
					case 1413868833:
					{
						return this.actionName;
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


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				if (( hash == 1106197254 )) {
					return this.userId;
				}
				else {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}


		/// <summary>
		/// Pushes parameters, actionName and userId before the base class adds its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("parameters");
				baseArr.push("actionName");
				baseArr.push("userId");
				{
					base.__hx_getFields(baseArr);
				}
			}
		}


		public  double userId;
		
		public  string actionName;
		
		public  string parameters;
	}
}
