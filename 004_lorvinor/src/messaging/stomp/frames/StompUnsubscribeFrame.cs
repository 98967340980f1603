/*
 * Frame type for an unsubscribe request: its only setter stores the subscription id under the id
 * header, the same key StompSubscribeFrame writes. Header defaulting, body and text output all
 * come from StompFrameBase. The reflective hooks route the setter and the command by name hash
 * before deferring to the base class.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the command frame of the Stomp Unsubscribe request(UNSUBSCRIBE).
	/// </summary>
	public class StompUnsubscribeFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public    StompUnsubscribeFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompUnsubscribeFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompUnsubscribeFrame.__hx_ctor_messaging_stomp_frames_StompUnsubscribeFrame(this, headers);
		}
		
		
		/// <summary>
		/// Adds no setup of its own, so a frame built with null headers starts with an empty
		/// collection and no id header.
		/// </summary>
		public static    void __hx_ctor_messaging_stomp_frames_StompUnsubscribeFrame(global::messaging.stomp.frames.StompUnsubscribeFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Fixed code for this frame type, overriding the base version that throws.
		/// </summary>
		public override   int get_command() {
			return 2;
		}
		
		
		/// <summary>
		/// Returns value unchanged, so the setter can be used inside an expression.
		/// </summary>
		public virtual   string set_subscriptionId(string value) {
			this.get_headers().__set("id", value);
			return value;
		}
		
		
		/// <summary>
		/// Dynamic writes convert value with Runtime.toString before storing it, and return the
		/// original object.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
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
				case 1876824981:
				{
					return new global::haxe.lang.Closure(this, "set_subscriptionId", 1876824981);
				}
				
				
				case 124244322:
				{
					return new global::haxe.lang.Closure(this, "get_command", 124244322);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For the setter hash, only the first argument is read.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash)
			{
				case 124244322:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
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
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("subscriptionId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
