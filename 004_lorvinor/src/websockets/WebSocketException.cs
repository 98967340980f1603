/*
 * WebSocket error type based on CsException; the public constructor forwards message and inner
 * exception to the CsException initializer, while the EmptyObject constructor leaves setup to a
 * subclass such as WebSocketHandshakeException.
 */
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketException : momo.cs.errors.CsException
	{
		public WebSocketException(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketException(string message, momo.cs.errors.CsException inner) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketException.__hx_ctor_websockets_WebSocketException(this, message, inner);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketException(websockets.WebSocketException __hx_this, string message, momo.cs.errors.CsException inner)
		{
			momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(__hx_this, message, inner);
		}
		
		
	}
}
