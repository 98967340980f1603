/*
 * Defines a socket error as a Win32Exception. The public constructor passes EmptyObject.EMPTY to
 * the base and then runs the static __hx_ctor_ method. That method forwards the error number,
 * formatted as a string by Std.string (for example, 5 becomes "5"), together with an empty
 * Null<int>, to the Win32Exception setup method.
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
namespace system.net.sockets{
	public class SocketException : global::system.componentmodel.Win32Exception {
		
		/// <summary>
		/// Does no setup beyond passing EMPTY to the base. Code that uses this constructor must
		/// call __hx_ctor_system_net_sockets_SocketException itself to initialise the exception.
		/// </summary>
		public SocketException(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SocketException(int error) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::system.net.sockets.SocketException.__hx_ctor_system_net_sockets_SocketException(this, error);
		}
		
		
		public static void __hx_ctor_system_net_sockets_SocketException(global::system.net.sockets.SocketException __hx_this, int error) {
			// The second argument is default(Null<int>), so no value is supplied for it.
			global::system.componentmodel.Win32Exception.__hx_ctor_system_componentmodel_Win32Exception(__hx_this, global::Std.@string(((object) (error) )), default(global::haxe.lang.Null<int>));
		}
		
	}
}
