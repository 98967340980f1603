/*
 * Event arguments that carry a received WebSocketMessage. The public constructor runs the base
 * EventArgs setup and then stores message. The __hx_ field overrides let dynamic code read and
 * write message by its hash and pass every other hash to EventArgs.
 */
using System;
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketMessageReceivedEventArgs : system.EventArgs
	{
		public WebSocketMessageReceivedEventArgs(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketMessageReceivedEventArgs(websockets.IWebSocketMessageClient sender, websockets.WebSocketMessage message) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketMessageReceivedEventArgs.__hx_ctor_websockets_WebSocketMessageReceivedEventArgs(this, sender, message);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketMessageReceivedEventArgs(websockets.WebSocketMessageReceivedEventArgs __hx_this, websockets.IWebSocketMessageClient sender, websockets.WebSocketMessage message)
		{
			system.EventArgs.__hx_ctor_system_EventArgs(__hx_this);
			__hx_this.message = message;
		}
		
		
		public  websockets.WebSocketMessage message;
		
		/// <summary>
		/// The value is cast to WebSocketMessage, so an object of another type throws
		/// InvalidCastException while null is accepted.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 437335495:
				{
					this.message = ((websockets.WebSocketMessage) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 437335495:
				{
					return this.message;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds message before the base class adds its field names.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("message");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
