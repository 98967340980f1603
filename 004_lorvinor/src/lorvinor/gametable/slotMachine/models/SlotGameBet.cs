/*
 * Holds one bet option as an integer id and a double value, and formats both as text through
 * toString and ToString. The hash-keyed methods let dynamic code read and write the two fields and
 * call toString.
 */
using haxe.lang;

namespace lorvinor.gametable.slotMachine.models {
	public class SlotGameBet : HxObject {
		public int id;
		public double value;
		public SlotGameBet(EmptyObject empty) {
		}
		public SlotGameBet(int id, double value) {
			__hx_ctor_pf_gametable_slotMachine_models_SlotGameBet(this, id, value);
		}
		public static void __hx_ctor_pf_gametable_slotMachine_models_SlotGameBet(SlotGameBet __hx_this, int id, double value) {
			__hx_this.id = id;
			__hx_this.value = value;
		}
		/// <summary>
		/// Builds the text piece by piece: id 3 with value 0.5 gives "SlotGameBet(id = 3, value =
		/// 0.5)".
		/// </summary>
		public virtual string toString() {
			return Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat("SlotGameBet", "("), "id"), " = "), Runtime.toString(this.id)), ", "), "value"), " = "), Runtime.toString(this.value)), ")");
		}
		/// <summary>
		/// Numeric write path: id takes the double cast to int, so 2.9 is stored as 2, while value
		/// is stored unchanged. Other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 23515: {
					this.id = ((int) (value));
					return value;
				}
				
				case 834174833: {
					this.value = ((double) (value));
					return value;
				}
				
				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Object write path: converts the boxed value with the runtime's int or double conversion
		/// before storing it.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 23515: {
					this.id = Runtime.toInt(value);
					return value;
				}
				
				case 834174833: {
					this.value = Runtime.toDouble(value);
					return value;
				}
				
				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Returns the field values for id and value, and a closure bound to this instance for
		/// toString.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 23515: {
					return this.id;
				}
				
				case 834174833: {
					return this.value;
				}
				
				case 946786476: {
					return new Closure(this, "toString", 946786476);
				}
				
				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 23515: {
					return this.id;
				}
				
				case 834174833: {
					return this.value;
				}
				
				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		/// <summary>
		/// Only toString can be called dynamically here, and it returns its text. Everything else
		/// is delegated to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 946786476: {
					return this.toString();
				}
				
				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		public override void __hx_getFields(Array<object> baseArr) {
				baseArr.push("value");
				baseArr.push("id");
			{
				base.__hx_getFields(baseArr);
			}
		}
		/// <summary>
		/// Routes the standard .NET conversion to toString so string formatting and interpolation
		/// produce the same text.
		/// </summary>
		public override string ToString() {
			return this.toString();
		}
	}
}
