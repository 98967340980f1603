/*
 * Shared base for acknowledgement frames: it adds setters that store a subscription id and a
 * message id in the header collection owned by StompFrameBase, under the same keys
 * StompMessageFrame reads them from. The collection is created by the static constructor helper
 * chain, so that chain must run before either setter is used. The reflective hooks route dynamic
 * writes, closure lookups and dynamic calls for the two setters by name hash, and pass every other
 * hash on to StompFrameBase.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	public class StompAckBaseFrame : global::messaging.stomp.frames.StompFrameBase
	{
		/// <summary>
		/// Does no setup, so _headers stays null and get_headers returns null for an instance built
		/// only through this overload.
		/// </summary>
		public    StompAckBaseFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Passes EMPTY upward so the base constructor body does nothing, then runs the static
		/// helper, so header defaulting in StompFrameBase happens exactly once.
		/// </summary>
		public    StompAckBaseFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompAckBaseFrame.__hx_ctor_messaging_stomp_frames_StompAckBaseFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompAckBaseFrame(global::messaging.stomp.frames.StompAckBaseFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Returns value unchanged, so an assignment through the property yields the text that was
		/// stored.
		/// </summary>
		public virtual   string set_subscriptionId(string value) {
			this.get_headers().__set("subscription", value);
			return value;
		}
		
		
		public virtual   string set_messageId(string value) {
			this.get_headers().__set("message-id", value);
			return value;
		}
		
		
		/// <summary>
		/// A dynamic write converts value to a string, applies it through the matching setter, and
		/// returns the original object rather than the converted string.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
				case 689943938:
				{
					this.set_messageId(haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 2006253656:
				{
					this.set_subscriptionId(haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				case 797535077:
				{
					return new global::haxe.lang.Closure(this, "set_messageId", 797535077);
				}
				
				
				case 1876824981:
				{
					return new global::haxe.lang.Closure(this, "set_subscriptionId", 1876824981);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls read only the first argument, so dynargs must hold at least one element
		/// for these two hashes.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash)
			{
				case 797535077:
				{
					return this.set_messageId(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1876824981:
				{
					return this.set_subscriptionId(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// This class's names are appended before the base names, so the list runs from the most
		/// derived class upward.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("transaction");
			baseArr.push("messageId");
			baseArr.push("subscriptionId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
