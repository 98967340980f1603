/*
 * Event arguments for an exception that a WebSocket client did not handle, holding the sender and
 * the CsException. The public constructor runs the base EventArgs setup and then stores both. The
 * __hx_ field overrides expose them to dynamic access by hash and defer unknown hashes to
 * EventArgs.
 */
using System;
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketUnhandledExceptionEventArgs : system.EventArgs
	{
		public WebSocketUnhandledExceptionEventArgs(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketUnhandledExceptionEventArgs(websockets.IWebSocketMessageClient sender, momo.cs.errors.CsException exception) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketUnhandledExceptionEventArgs.__hx_ctor_websockets_WebSocketUnhandledExceptionEventArgs(this, sender, exception);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketUnhandledExceptionEventArgs(websockets.WebSocketUnhandledExceptionEventArgs __hx_this, websockets.IWebSocketMessageClient sender, momo.cs.errors.CsException exception)
		{
			system.EventArgs.__hx_ctor_system_EventArgs(__hx_this);
			__hx_this.sender = sender;
			__hx_this.exception = exception;
		}
		
		
		public  momo.cs.errors.CsException exception;
		
		public  websockets.IWebSocketMessageClient sender;
		
		/// <summary>
		/// Each value is cast to its field's type, so a mismatched object throws
		/// InvalidCastException while null is accepted.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1234833487:
				{
					this.exception = ((momo.cs.errors.CsException) (value) );
					return value;
				}
				
				
				case 1803863989:
				{
					this.sender = ((websockets.IWebSocketMessageClient) (value) );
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
				case 1234833487:
				{
					return this.exception;
				}
				
				
				case 1803863989:
				{
					return this.sender;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds sender and then exception ahead of the base class's field names.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("sender");
			baseArr.push("exception");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
