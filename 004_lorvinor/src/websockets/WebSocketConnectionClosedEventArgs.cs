using System;
using System.Collections.Concurrent;
namespace websockets{
	/// <summary>
	/// Event data for a closed connection: the server's close message (or null), the exception
	/// that broke the connection (null when it closed cleanly) and the close reason code (0 client,
	/// 1 server, 2 connection lost, 3 protocol violation).
	/// </summary>
	public class WebSocketConnectionClosedEventArgs : system.EventArgs
	{
		public WebSocketConnectionClosedEventArgs(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketConnectionClosedEventArgs(websockets.IWebSocketMessageClient sender, websockets.WebSocketMessage closeMessage, momo.cs.errors.CsException exception, haxe.lang.Null<int> reason) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketConnectionClosedEventArgs.__hx_ctor_websockets_WebSocketConnectionClosedEventArgs(this, sender, closeMessage, exception, reason);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketConnectionClosedEventArgs(websockets.WebSocketConnectionClosedEventArgs __hx_this, websockets.IWebSocketMessageClient sender, websockets.WebSocketMessage closeMessage, momo.cs.errors.CsException exception, haxe.lang.Null<int> reason)
		{
			system.EventArgs.__hx_ctor_system_EventArgs(__hx_this);
			__hx_this.sender = sender;
			__hx_this.closeMessage = closeMessage;
			__hx_this.exception = exception;
			__hx_this.reason = reason;
		}
		
		
		public  websockets.IWebSocketMessageClient sender;
		
		public  websockets.WebSocketMessage closeMessage;
		
		public  momo.cs.errors.CsException exception;
		
		public  haxe.lang.Null<int> reason;
		
	}
}
