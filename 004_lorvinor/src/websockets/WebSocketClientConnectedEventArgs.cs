/*
 * Event arguments for a client connection; the public constructor hands sender and uri to a static
 * initializer that only runs the base EventArgs setup, while the EmptyObject constructor skips
 * even that.
 */
using System;
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketClientConnectedEventArgs : system.EventArgs
	{
		public WebSocketClientConnectedEventArgs(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketClientConnectedEventArgs(websockets.IWebSocketMessageClient sender, system.Uri uri) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketClientConnectedEventArgs.__hx_ctor_websockets_WebSocketClientConnectedEventArgs(this, sender, uri);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketClientConnectedEventArgs(websockets.WebSocketClientConnectedEventArgs __hx_this, websockets.IWebSocketMessageClient sender, system.Uri uri)
		{
			system.EventArgs.__hx_ctor_system_EventArgs(__hx_this);
		}
		
		
	}
}
