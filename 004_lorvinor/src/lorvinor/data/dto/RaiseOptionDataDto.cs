/*
 * Holds one raise choice. __mapFrom reads an amount and a label from server data, while actionId
 * is left untouched by mapping and changes only through direct assignment or the dynamic setters.
 * The __hx_ overrides give the Haxe runtime hash-keyed access to the three fields and to the two
 * mapping methods.
 */
using System;

namespace lorvinor.data.dto {
	public class RaiseOptionDataDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		
		public RaiseOptionDataDto(global::haxe.lang.EmptyObject empty) {
		}
		
		public RaiseOptionDataDto() {
			unchecked {
				global::lorvinor.data.dto.RaiseOptionDataDto.__hx_ctor_pf_data_dto_RaiseOptionDataDto(this);
			}
		}
		
		
		/// <summary>
		/// Gives each field an explicit starting value: actionId 0, amount 0 and a non-null label.
		/// An option that is never mapped can therefore be read without null checks on label.
		/// </summary>
		public static void __hx_ctor_pf_data_dto_RaiseOptionDataDto(global::lorvinor.data.dto.RaiseOptionDataDto __hx_this) {
			unchecked {
				__hx_this.actionId = default(int);
				__hx_this.amount = ((double) (0) );
				__hx_this.label = "";
			}
		}
		
		
		public int actionId;
		
		public double amount;
		
		public string label;
		
		/// <summary>
		/// Reads only the Amount and Label keys, each only when present, so a partial payload keeps
		/// the earlier or initial value. actionId is never assigned here.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
				if (Reflect.hasField(__data, "Amount")) {
					this.amount = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "Amount"));
				}
				
				if (Reflect.hasField(__data, "Label")) {
					this.label = global::haxe.lang.Runtime.toString(__context.__getField(__data, "Label"));
				}
				
			}
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Numeric dynamic set: amount takes the double as is, and actionId is truncated by the int
		/// cast, so 2.9 becomes 2. label is not numeric and goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1426264536:
					{
						this.amount = value;
						return value;
					}
					
					
					case 1628788017:
					{
						this.actionId = ((int) (value) );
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
					case 1426264536:
					{
						this.amount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1873743348:
					{
						this.label = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1628788017:
					{
						this.actionId = global::haxe.lang.Runtime.toInt(value);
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
		/// Returns closures for the two mapping methods and boxed field values for the three
		/// fields; any other hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 662047574:
					{
						return new global::haxe.lang.Closure(this, "__resolveFrom", 662047574);
					}
					
					
					case 705473286:
					{
						return new global::haxe.lang.Closure(this, "__mapFrom", 705473286);
					}
					
					
					case 1873743348:
					{
						return this.label;
					}
					
					
					case 1426264536:
					{
						return this.amount;
					}
					
					
					case 1628788017:
					{
						return this.actionId;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// actionId is widened to double for the numeric read path.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1426264536:
					{
						return this.amount;
					}
					
					
					case 1628788017:
					{
						return global::haxe.lang.Runtime.toDouble(this.actionId);
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Both mapping methods return nothing, so a matched call ends with null after the switch.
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
		/// Lists label, amount and actionId before the base class adds its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("label");
				baseArr.push("amount");
				baseArr.push("actionId");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
