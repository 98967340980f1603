using System;

namespace lorvinor.data.dto {
	public class LeaveGameRequestDTO : haxe.lang.HxObject, global::coma.mapper.IMappedData, haxe.lang.IHxObject {
		
		/// <summary>
		/// Skips the construction body, so both ids stay 0 until set.
		/// </summary>
		public LeaveGameRequestDTO(global::haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Used when the caller already has both ids; a later __mapFrom can overwrite either one.
		/// </summary>
		public LeaveGameRequestDTO(double userId, double pokerGameId) {
			unchecked {
				global::lorvinor.data.dto.LeaveGameRequestDTO.__hx_ctor_pf_data_dto_LeaveGameRequestDTO(this, userId, pokerGameId);
			}
		}
		
		
		public static void __hx_ctor_pf_data_dto_LeaveGameRequestDTO(global::lorvinor.data.dto.LeaveGameRequestDTO __hx_this, double userId, double pokerGameId) {
			unchecked {
				__hx_this.userId = userId;
				__hx_this.pokerGameId = pokerGameId;
			}
		}
		
		
		public double userId;
		public double pokerGameId;
		/// <summary>
		/// Example: data holding only pokerGameId 42 sets pokerGameId to 42 and keeps userId at
		/// whatever it held before, such as the constructor's value.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (global::Reflect.hasField(__data, "userId")) {
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"))) );
				}
				
				if (global::Reflect.hasField(__data, "pokerGameId")) {
					this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "pokerGameId"))) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Empty; reachable by number through __hx_getField and __hx_invokeField.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Typed path for a caller that already holds a double, so no conversion runs. It returns
		/// the same value it stored.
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
					case 1106197254:
					{
						this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 126073414:
					{
						this.pokerGameId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// For the two mapping methods this returns a Closure bound to this, tagged with the number
		/// __hx_invokeField switches on. The ids come back boxed as objects.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__resolveFrom", 662047574)) );
					}
					
					
					case 705473286:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.IHxObject) (this) ), "__mapFrom", 705473286)) );
					}
					
					
					case 126073414:
					{
						return this.pokerGameId;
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
				switch (hash) {
					case 126073414:
					{
						return this.pokerGameId;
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
		/// Expects the mapper at dynargs[0] and the source data at dynargs[1]. A mapping call
		/// yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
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
		}
		
		
		/// <summary>
		/// Adds this class's names in reverse declaration order before the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("pokerGameId");
				baseArr.push("userId");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
