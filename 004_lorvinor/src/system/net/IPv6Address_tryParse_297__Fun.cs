/*
 * A one-argument function object that stores its argument, converted to int, into slot 0 of an
 * array its creator also holds. This lets a callback hand a value back to the code that created
 * it.
 */
using System;
using Array = System.Array;
using Type = System.Type;
using BitConverter = System.BitConverter;
using momo.cs.text;
using momo.cs.errors;
using Thread = System.Threading.Thread;
using System.Text;
using Encoding = System.Text.Encoding;
using Date = System.DateTime;
using DateTools = DateTools;
namespace system.net{
	public class IPv6Address_tryParse_297__Fun : haxe.lang.Function {
		
		public IPv6Address_tryParse_297__Fun(int[] scopeId) : base(1, 0) {
			this.scopeId = scopeId;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is the undefined marker, the value comes from the double
			// parameter and is truncated. For example, 3.0 gives 3. Otherwise Runtime.toInt
			// converts the boxed value.
			int value = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((int) (__fn_float1) )) : (haxe.lang.Runtime.toInt(__fn_dyn1)));
			scopeId[0] = value;
			return null;
		}
		
		
		/// <summary>
		/// The creator keeps the same array and reads slot 0 after the call. It must have at least
		/// one element.
		/// </summary>
		public int[] scopeId;
		
	}
}
