/*
 * Handshake failure that carries the request and any response info. Its public constructor passes
 * EmptyObject to the base class and does the real setup in a chain of static initializers. That
 * chain sets the message with a null inner exception, stores both objects and derives occuredOn.
 * The __hx_ field overrides let dynamic code read and write these three fields by hash and defer
 * any other hash to WebSocketException.
 */
using System;
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketHandshakeException : websockets.WebSocketException
	{
		public WebSocketHandshakeException(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public WebSocketHandshakeException(string message, object request, object responseInfo) : base(haxe.lang.EmptyObject.EMPTY)
		{
			websockets.WebSocketHandshakeException.__hx_ctor_websockets_WebSocketHandshakeException(this, message, request, responseInfo);
		}
		
		
		public static    void __hx_ctor_websockets_WebSocketHandshakeException(websockets.WebSocketHandshakeException __hx_this, string message, object request, object responseInfo)
		{
			websockets.WebSocketException.__hx_ctor_websockets_WebSocketException(__hx_this, message, default(momo.cs.errors.CsException));
			__hx_this.request = request;
			__hx_this.responseInfo = responseInfo;
			// occuredOn is 0 when responseInfo is null and 1 otherwise; a handshake with no
			// response therefore gives 0.
			__hx_this.occuredOn = ( ( responseInfo == default(object) ) ? (0) : (1) );
		}
		
		
		public  int occuredOn;
		
		public  object request;
		
		public  object responseInfo;
		
		/// <summary>
		/// Double setter: request and responseInfo receive the boxed double, while occuredOn
		/// truncates it, so 1.9 becomes 1.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1212213135:
				{
					this.responseInfo = value;
					return value;
				}
				
				
				case 1149558607:
				{
					this.request = value;
					return value;
				}
				
				
				case 1484366410:
				{
					this.occuredOn = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1212213135:
				{
					this.responseInfo = value;
					return value;
				}
				
				
				case 1149558607:
				{
					this.request = value;
					return value;
				}
				
				
				case 1484366410:
				{
					// Runtime.toInt converts whatever boxed value arrives before it is stored in
					// occuredOn.
					this.occuredOn = global::haxe.lang.Runtime.toInt(value);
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
				case 1212213135:
				{
					return this.responseInfo;
				}
				
				
				case 1149558607:
				{
					return this.request;
				}
				
				
				case 1484366410:
				{
					return this.occuredOn;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1212213135:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.responseInfo)) );
				}
				
				
				case 1149558607:
				{
					return ((double) (global::haxe.lang.Runtime.toDouble(this.request)) );
				}
				
				
				case 1484366410:
				{
					return ((double) (this.occuredOn) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds the three own field names ahead of those from the base class.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("responseInfo");
			baseArr.push("request");
			baseArr.push("occuredOn");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
