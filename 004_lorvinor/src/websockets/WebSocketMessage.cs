/*
 * Message value built by three factories: textMessage sets type 0, binaryMessage type 3 and
 * closeMessage type 4. Binary and close payloads are stored as a CsArraySegment over the bytes
 * converted to an int array. toString returns textPayload whenever isTextMessage is set and
 * otherwise turns the segment's ints back into bytes and a string. ToString forwards to it.
 */
using System;
using System.Collections.Concurrent;
namespace websockets{
	public class WebSocketMessage
	{
		/// <summary>
		/// A bare instance has type 0, a null closeStatus and isTextMessage false; each factory
		/// overwrites what it needs.
		/// </summary>
		public WebSocketMessage()
		{
			unchecked 
			{
				#line 35 "src/websockets/WebSocketMessage.hx"
				this.closeStatus = default(haxe.lang.Null<int>);
				#line 33 "src/websockets/WebSocketMessage.hx"
				this.type = 0;
			}
			
		}
		
		
		/// <summary>
		/// One byte per int element; toString reads the range from offset to offset plus count.
		/// </summary>
		public  momo.cs.CsArraySegment<int> binaryPayload;
		
		public  haxe.lang.Null<int> closeStatus;
		
		public  bool isTextMessage;
		
		public  string textPayload;
		
		/// <summary>
		/// 0 for text, 3 for binary, 4 for close, as the factories set it.
		/// </summary>
		public  int type;
		
		public static   websockets.WebSocketMessage binaryMessage(haxe.io.Bytes payload)
		{
			unchecked 
			{
				#line 78 "src/websockets/WebSocketMessage.hx"
				websockets.WebSocketMessage message = new websockets.WebSocketMessage();
				#line 79 "src/websockets/WebSocketMessage.hx"
				message.binaryPayload = new momo.cs.CsArraySegment<int>(momo.cs._CsByteArray.CsByteArray_Impl_.toArray(payload), default(haxe.lang.Null<int>), default(haxe.lang.Null<int>));
				#line 80 "src/websockets/WebSocketMessage.hx"
				message.isTextMessage = false;
				#line 81 "src/websockets/WebSocketMessage.hx"
				message.type = 3;
				#line 83 "src/websockets/WebSocketMessage.hx"
				return message;
			}
			
		}
		
		
		public static   websockets.WebSocketMessage textMessage(string payload)
		{
			unchecked 
			{
				#line 60 "src/websockets/WebSocketMessage.hx"
				websockets.WebSocketMessage message = new websockets.WebSocketMessage();
				#line 61 "src/websockets/WebSocketMessage.hx"
				message.textPayload = payload;
				#line 62 "src/websockets/WebSocketMessage.hx"
				message.isTextMessage = true;
				#line 63 "src/websockets/WebSocketMessage.hx"
				message.type = 0;
				#line 65 "src/websockets/WebSocketMessage.hx"
				return message;
			}
			
		}
		
		
		public static   websockets.WebSocketMessage closeMessage(haxe.lang.Null<int> status, haxe.io.Bytes payload)
		{
			unchecked 
			{
				#line 95 "src/websockets/WebSocketMessage.hx"
				websockets.WebSocketMessage message = new websockets.WebSocketMessage();
				#line 96 "src/websockets/WebSocketMessage.hx"
				// A null payload still produces a segment, built over a null array, so
				// binaryPayload is never null on a message from this factory.
				message.binaryPayload = ( ( payload != default(haxe.io.Bytes) ) ? (new momo.cs.CsArraySegment<int>(momo.cs._CsByteArray.CsByteArray_Impl_.toArray(payload), default(haxe.lang.Null<int>), default(haxe.lang.Null<int>))) : (new momo.cs.CsArraySegment<int>(((global::Array<int>) (default(global::Array<int>)) ), default(haxe.lang.Null<int>), default(haxe.lang.Null<int>))) );
				#line 97 "src/websockets/WebSocketMessage.hx"
				message.isTextMessage = true;
				#line 98 "src/websockets/WebSocketMessage.hx"
				message.closeStatus = status;
				#line 99 "src/websockets/WebSocketMessage.hx"
				message.type = 4;
				#line 101 "src/websockets/WebSocketMessage.hx"
				return message;
			}
			
		}
		
		
		/// <summary>
		/// Text messages return textPayload unchanged; otherwise each int becomes a byte and
		/// Bytes.toString decodes the buffer, so ints 104 and 105 at offset 0 with count 2 give
		/// "hi".
		/// </summary>
		public virtual   string toString()
		{
			unchecked 
			{
				#line 110 "src/websockets/WebSocketMessage.hx"
				if (this.isTextMessage)
				{
					#line 111 "src/websockets/WebSocketMessage.hx"
					return this.textPayload;
				}
				#line 113 "src/websockets/WebSocketMessage.hx"
				haxe.io.Bytes buf = haxe.io.Bytes.alloc(this.binaryPayload.count);
				#line 114 "src/websockets/WebSocketMessage.hx"
				int index = this.binaryPayload.offset;
				#line 114 "src/websockets/WebSocketMessage.hx"
				int max = ( this.binaryPayload.offset + this.binaryPayload.count );
				#line 115 "src/websockets/WebSocketMessage.hx"
				while (( index < max ))
				{
					#line 115 "src/websockets/WebSocketMessage.hx"
					int current = index++;
					#line 115 "src/websockets/WebSocketMessage.hx"
					// Inside unchecked the cast keeps the low 8 bits, so 256 becomes 0 and 300
					// becomes 44.
					buf.b[current] = ((byte) (this.binaryPayload.array[current]) );
				}
				#line 117 "src/websockets/WebSocketMessage.hx"
				return buf.toString();
			}
			
		}
		
		
		/// <summary>
		/// Lets .NET formatting and Console output show the same text as toString.
		/// </summary>
		public override   string ToString()
		{
			return this.toString();
		}
		
		
	}
}
