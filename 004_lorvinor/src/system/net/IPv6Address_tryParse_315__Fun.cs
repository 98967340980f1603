/*
 * A one-argument function object that stores an IPAddress argument in slot 0 of an array shared
 * with its creator. The creator then reads the parsed address from that slot after the call.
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
	public class IPv6Address_tryParse_315__Fun : haxe.lang.Function {
		
		public IPv6Address_tryParse_315__Fun(IPAddress[] ip) : base(1, 0) {
			this.ip = ip;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic argument is not undefined, it is cast to IPAddress. A null argument
			// stores null, and an object of another type throws InvalidCastException.
			global::system.net.IPAddress address = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (( global::system.net.IPAddress ) ((object) (__fn_float1) ) ) : (( global::system.net.IPAddress ) (__fn_dyn1) ));
			ip[0] = address;
			return null;
		}
		
		
		/// <summary>
		/// Must have at least one element. The creator reads slot 0 after the call.
		/// </summary>
		public IPAddress[] ip;
		
	}
}
