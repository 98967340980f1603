/*
 * Runtime helpers and converters from the native WebSockets library's types into this program's
 * websockets types. applyCultureChanges saves the thread culture's decimal separator in
 * decimalSeparator. It then replaces the thread culture with a writable copy whose separator is
 * ".". p_nativeArray copies an Array's backing elements into a native array. The wrapper classes
 * turn a native message into a websockets.WebSocketMessage by choosing the text, binary or close
 * factory from its type, and turn close statuses and close reasons into plain integers.
 * IMap__Statics_ passes a typed cast through to the map and returns null for a null map.
 */
using System;
using System.Collections.Concurrent;
namespace cs{
	public class Lib : haxe.lang.HxObject
	{
		public Lib(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Lib()
		{
			cs.Lib.__hx_ctor_cs_Lib(this);
		}
		
		
		public static    void __hx_ctor_cs_Lib(cs.Lib __hx_this)
		{
		}
		
		
		/// <summary>
		/// Separator the thread culture had before applyCultureChanges replaced it; null until that
		/// method runs, and a second call would record "." because the culture was already changed.
		/// </summary>
		public static  string decimalSeparator;
		
		public static   void applyCultureChanges()
		{
			#line 15 "cs/Lib.hx"
			unchecked 
			{
				#line 15 "cs/Lib.hx"
				// A culture built with the constructor is writable, unlike a read-only
				// CurrentCulture whose NumberFormat would throw on assignment; the true argument
				// makes the copy use the user's overridden settings.
				object cultureInfo = new global::System.Globalization.CultureInfo(global::System.Threading.Thread.CurrentThread.CurrentCulture.Name, true);
				#line 16 "cs/Lib.hx"
				// Read before the overwrite below, so it keeps the culture's own separator, for
				// example "," for a culture that writes one and a half as 1,5.
				global::cs.Lib.decimalSeparator = ((global::System.Globalization.CultureInfo) (cultureInfo) ).NumberFormat.NumberDecimalSeparator;
				#line 20 "cs/Lib.hx"
				((global::System.Globalization.CultureInfo) (cultureInfo) ).NumberFormat.NumberDecimalSeparator = ".";
				#line 21 "cs/Lib.hx"
				// Only the calling thread gets the new culture; other threads keep theirs.
				global::System.Threading.Thread.CurrentThread.CurrentCulture = ((global::System.Globalization.CultureInfo) (cultureInfo) );
			}
			
		}
		
		
		/// <summary>
		/// Copies arr.length elements from the start of arr's backing array into ret from index 0;
		/// the count comes from length rather than the backing array's size, and ret must be large
		/// enough and of a compatible element type or Array.Copy throws.
		/// </summary>
		public static   void p_nativeArray<T>(global::Array<T> arr, global::System.Array ret)
		{
			#line 45 "cs/Lib.hx"
			T[] nativeArr = ((T[]) (arr.__a) );
			#line 46 "cs/Lib.hx"
			int length = arr.length;
			#line 48 "cs/Lib.hx"
			global::System.Array.Copy(((global::System.Array) (((T[]) (nativeArr) )) ), 0, ((global::System.Array) (ret) ), 0, length);
		}
		
		
	}
}


namespace cs.websockets._WebSocketCloseStatusWrapper{
	public sealed class WebSocketCloseStatusWrapper_Impl_
	{
		/// <summary>
		/// Null input returns a null Null&lt;int&gt;; each listed code comes back as the same
		/// number, so 1000 returns 1000.
		/// </summary>
		public static  global::haxe.lang.Null<int> toHaxeType(global::System.Nullable<global::WebSockets.WebSocketCloseStatus> this1)
		{
			#line 24 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
			if (( ! (this1.HasValue) ))
			{
				#line 25 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
				return default(haxe.lang.Null<int>);
			}
			else
			{
				#line 27 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
				switch (( (int) (( (global::WebSockets.WebSocketCloseStatus) (this1.Value) )) ))
				{
					case ((int) (1000) ):
					{
						#line 28 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1000, true);
					}
					
					
					case ((int) (1001) ):
					{
						#line 29 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1001, true);
					}
					
					
					case ((int) (1002) ):
					{
						#line 30 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1002, true);
					}
					
					
					case ((int) (1003) ):
					{
						#line 31 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1003, true);
					}
					
					
					case ((int) (1005) ):
					{
						#line 32 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1005, true);
					}
					
					
					case ((int) (1006) ):
					{
						#line 33 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1006, true);
					}
					
					
					case ((int) (1007) ):
					{
						#line 34 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1007, true);
					}
					
					
					case ((int) (1008) ):
					{
						#line 35 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1008, true);
					}
					
					
					case ((int) (1009) ):
					{
						#line 36 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1009, true);
					}
					
					
					case ((int) (1010) ):
					{
						#line 37 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1010, true);
					}
					
					
					case ((int) (1011) ):
					{
						#line 38 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1011, true);
					}
					
					
					case ((int) (1015) ):
					{
						#line 39 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return new global::haxe.lang.Null<int>(1015, true);
					}
					
					
					// Codes outside the list, such as 1004 or anything above 1015, become a null
					// status rather than their number.
					default:
					{
						#line 40 "cs/_WebSocketCloseStatusWrapper/WebSocketCloseStatus.hx"
						return default(haxe.lang.Null<int>);
					}
					
				}
				
			}
			
		}
		
	}
}
namespace cs.websockets._WebSocketMessageWrapper{
	public sealed class WebSocketMessageWrapper_Impl_
	{
		/// <summary>
		/// A null message returns null. Text keeps TextPayload. Binary and close wrap the payload's
		/// Array property as Bytes, with no offset or count applied here.
		/// </summary>
		public static   global::websockets.WebSocketMessage toWebSocketMessage(global::WebSockets.WebSocketMessage this1)
		{
			#line 25 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
			if (( ((object) (this1) ) == default(object) ))
			{
				#line 26 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
				return default(global::websockets.WebSocketMessage);
			}
			#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
			{
				#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
				global::WebSockets.WebSocketMessageType this2 = this1.Type;
				#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
				global::WebSockets.WebSocketMessageType _switch1 = ((global::WebSockets.WebSocketMessageType) (this2) );
				#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
				if (( _switch1 == global::WebSockets.WebSocketMessageType.Text ))
				{
					#line 31 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
					return global::websockets.WebSocketMessage.textMessage(((string) (this1.TextPayload) ));
				}
				else
				{
					#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
					if (( _switch1 == global::WebSockets.WebSocketMessageType.Binary ))
					{
						#line 32 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
						global::haxe.io.Bytes binPayload = global::haxe.io.Bytes.ofData(this1.BinaryPayload.Array);
						#line 33 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
						return global::websockets.WebSocketMessage.binaryMessage(binPayload);
					}
					else
					{
						#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
						if (( _switch1 == global::WebSockets.WebSocketMessageType.Close ))
						{
							#line 35 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
							global::haxe.io.Bytes payloadData = global::haxe.io.Bytes.ofData(this1.BinaryPayload.Array);
							#line 36 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
							// The status goes through toHaxeType, so an unlisted code gives a null
							// closeStatus while the payload is still kept.
							return global::websockets.WebSocketMessage.closeMessage(global::cs.websockets._WebSocketCloseStatusWrapper.WebSocketCloseStatusWrapper_Impl_.toHaxeType(this1.CloseStatus), payloadData);
						}
						else
						{
							#line 29 "cs/_WebSocketMessageWrapper/WebSocketMessage.hx"
							// A type other than Text, Binary or Close throws a wrapped
							// HaxeException instead of returning null.
							throw global::haxe.lang.HaxeException.wrap("Not implemented WebSocketMessageWrapper#toWebSocketMessage");
						}
						
					}
					
				}
				
			}
			
		}
		
	}
}
namespace cs.websockets._CloseReasonWrapper{
	public sealed class CloseReasonWrapper_Impl_
	{
		/// <summary>
		/// Casts the reason to int and returns 0 through 3 unchanged; any other value also returns
		/// 0, so for example 5 yields the same result as reason 0.
		/// </summary>
		public static   int toWebSocketCloseReason(global::WebSockets.CloseReason this1)
		{
			#line 25 "cs/_CloseReasonWrapper/CloseReason.hx"
			switch (( (int) (this1) ))
			{
				case ((int) (0) ):
				{
					#line 26 "cs/_CloseReasonWrapper/CloseReason.hx"
					return 0;
				}
				
				
				case ((int) (1) ):
				{
					#line 27 "cs/_CloseReasonWrapper/CloseReason.hx"
					return 1;
				}
				
				
				case ((int) (2) ):
				{
					#line 28 "cs/_CloseReasonWrapper/CloseReason.hx"
					return 2;
				}
				
				
				case ((int) (3) ):
				{
					#line 29 "cs/_CloseReasonWrapper/CloseReason.hx"
					return 3;
				}
				
				
				default:
				{
					#line 30 "cs/_CloseReasonWrapper/CloseReason.hx"
					return 0;
				}
				
			}
			
		}
		
	}
}
namespace haxe{
	public class IMap__Statics_
	{
		/// <summary>
		/// A null map returns null without a call; otherwise the map's own haxe_IMap_cast produces
		/// the result.
		/// </summary>
		public static   object __hx_cast<K_c_c, V_c_c>(global::haxe.IMap me)
		{
			#line 25 "haxe/IMap.hx"
			unchecked 
			{
				#line 25 "haxe/IMap.hx"
				if (( me == default(global::haxe.IMap) ))
				{
					#line 25 "haxe/IMap.hx"
					return default(object);
				}
				#line 25 "haxe/IMap.hx"
				return me.haxe_IMap_cast<K_c_c, V_c_c>();
			}
			
		}
		
	}
}
