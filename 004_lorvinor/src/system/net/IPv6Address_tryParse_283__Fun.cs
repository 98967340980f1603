/*
 * A one-argument function object that writes its argument, as an int, into slot 0 of an array
 * shared with whoever created it. Reading the array after the call returns the value, much like an
 * out parameter.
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
	public class IPv6Address_tryParse_283__Fun : haxe.lang.Function {
		
		public IPv6Address_tryParse_283__Fun(int[] prefixLen) : base(1, 0) {
			this.prefixLen = prefixLen;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is the runtime's undefined marker, the number arrives in
			// the double parameter and is truncated. For example, 64.0 gives 64. Otherwise
			// Runtime.toInt converts the boxed value.
			int value = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((int) (__fn_float1) )) : (haxe.lang.Runtime.toInt(__fn_dyn1)));
			prefixLen[0] = value;
			return null;
		}
		
		
		/// <summary>
		/// Shared with the creator. It needs at least one element, or the store throws
		/// IndexOutOfRangeException.
		/// </summary>
		public int[] prefixLen;
		
	}
}
