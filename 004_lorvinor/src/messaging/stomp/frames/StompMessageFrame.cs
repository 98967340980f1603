/*
 * Frame type for messages delivered by the server: it reads the subscription id and message id out
 * of its headers, and keeps the header names a message frame uses as static constants. Values come
 * only from the header collection held in StompFrameBase and no parsing happens here, so whatever
 * filled that collection decides what the getters return. The reflective hooks expose the two
 * getters both as closures and as readable values, and defer other hashes to the base class.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the message frame which is received from the server (MESSAGE).
	/// </summary>
	public class StompMessageFrame : global::messaging.stomp.frames.StompFrameBase
	{
		/// <summary>
		/// Runs once, before the class is first used, and fills the header-name constants and the
		/// list of required header names.
		/// </summary>
		static StompMessageFrame()
		{
			global::messaging.stomp.frames.StompMessageFrame.SUBSCRIPTION_ID_FIELD_NAME = "subscription";
			global::messaging.stomp.frames.StompMessageFrame.MESSAGE_ID_FIELD_NAME = "message-id";
			global::messaging.stomp.frames.StompMessageFrame.DESTINATION_FIELD_NAME = "destination";
			global::messaging.stomp.frames.StompMessageFrame.CONTENT_LENGTH_FIELD_NAME = "content-length";
			global::messaging.stomp.frames.StompMessageFrame.CONTENT_TYPE_FIELD_NAME = "content-type";
			// Holds literals equal to the first three constants rather than references to them, so
			// changing one of those constants does not change this list.
			global::messaging.stomp.frames.StompMessageFrame.REQUIRED_FIELDS = new Array<object>(new object[]{"subscription", "message-id", "destination"});
		}
		
		public    StompMessageFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompMessageFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompMessageFrame.__hx_ctor_messaging_stomp_frames_StompMessageFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompMessageFrame(global::messaging.stomp.frames.StompMessageFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Fixed code for this frame type, overriding the base version that throws.
		/// </summary>
		public override   int get_command() {
			return 12;
		}
		
		
		/// <summary>
		/// Returns whatever the collection's __get yields for the subscription key; the result for
		/// a header that was never set is decided by StompHeaderCollection.
		/// </summary>
		public virtual   string get_subscriptionId() {
			return this.get_headers().__get("subscription");
		}
		
		
		/// <summary>
		/// Performs the same lookup as the subscription getter, against the message-id key.
		/// </summary>
		public virtual   string get_messageId() {
			return this.get_headers().__get("message-id");
		}
		
		
		/// <summary>
		/// Two of these hashes return the header values directly, so a dynamic read of either id
		/// needs no closure call.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				case 321839393:
				{
					return new global::haxe.lang.Closure(this, "get_subscriptionId", 321839393);
				}
				
				
				case 1787005273:
				{
					return new global::haxe.lang.Closure(this, "get_messageId", 1787005273);
				}
				
				
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				case 689943938:
				{
					return this.get_messageId();
				}
				
				
				case 2006253656:
				{
					return this.get_subscriptionId();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash)
			{
				case 321839393:
				{
					return this.get_subscriptionId();
				}
				
				
				case 1787005273:
				{
					return this.get_messageId();
				}
				
				
				// The command hash goes through the runtime's name-based slow call path instead of
				// calling get_command directly.
				case 124244322:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's names ahead of the base class names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("destination");
			baseArr.push("messageId");
			baseArr.push("subscriptionId");
			baseArr.push("contentType");
			baseArr.push("contentLength");
			baseArr.push("hasContentLength");
			base.__hx_getFields(baseArr);
		}
		
		
		public static string SUBSCRIPTION_ID_FIELD_NAME;
		
		public static string MESSAGE_ID_FIELD_NAME;
		
		public static string DESTINATION_FIELD_NAME;
		
		public static string CONTENT_LENGTH_FIELD_NAME;
		
		public static string CONTENT_TYPE_FIELD_NAME;
		
		public static global::Array<object> REQUIRED_FIELDS;
		
	}
}
