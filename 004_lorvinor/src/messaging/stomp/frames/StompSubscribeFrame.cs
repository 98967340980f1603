/*
 * Frame type for a subscribe request: its setters write the subscription id, destination and
 * acknowledge mode into the header collection held by StompFrameBase. When it is built without
 * headers, the frame gets a fresh collection plus an ack header for mode 0. When it is given
 * headers, it keeps them untouched and adds no ack entry. The acknowledge mode is an integer key
 * that is translated to header text through StompConstants.ACKNOWLEDGE_MODE_VALUES. Dynamic
 * writes, reads and calls reach these setters by name hash, and unknown hashes are passed to the
 * base.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the command frame of the Stomp Subscribe request(SUBSCRIBE).
	/// </summary>
	public class StompSubscribeFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public    StompSubscribeFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompSubscribeFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompSubscribeFrame.__hx_ctor_messaging_stomp_frames_StompSubscribeFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompSubscribeFrame(global::messaging.stomp.frames.StompSubscribeFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
			// Checks the original argument rather than the frame's headers, so the default mode is
			// applied only when the base helper had to create the collection; a supplied
			// collection without an ack entry stays without one.
			if ((headers == default(global::messaging.stomp.StompHeaderCollection))) {
				__hx_this.set_acknowledgeMode(0);
			}
		}
		
		
		/// <summary>
		/// Fixed code for this frame type, overriding the base version that throws.
		/// </summary>
		public override   int get_command() {
			return 1;
		}
		
		
		/// <summary>
		/// Unlike the acknowledgement frames, which use the subscription key, a subscribe frame
		/// carries its id under the id key.
		/// </summary>
		public virtual   string set_subscriptionId(string value) {
			this.get_headers().__set("id", value);
			return value;
		}
		
		
		public virtual   string set_destination(string value) {
			this.get_headers().__set("destination", value);
			return value;
		}
		
		
		/// <summary>
		/// Looks up the text for the mode in the constant map and writes it as the ack header. The
		/// earlier entry is removed first, so only the newly mapped text is left under that key.
		/// What happens for a mode with no map entry is decided by CsDictionary_Impl_.get.
		/// </summary>
		public virtual   int set_acknowledgeMode(int value) {
			{
				string ackVal = global::haxe.lang.Runtime.toString(global::momo.cs._CsDictionary.CsDictionary_Impl_.@get<int, object>(global::messaging.stomp.StompConstants.ACKNOWLEDGE_MODE_VALUES, value).toDynamic());
				this.get_headers().remove("ack");
				this.get_headers().__set("ack", ackVal);
				return value;
			}
		}
		
		
		/// <summary>
		/// Numeric writes truncate the double to an int before the lookup, so 1.9 is applied as
		/// mode 1.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash)
			{
				case 1035535775:
				{
					this.set_acknowledgeMode(((int) (value) ));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
				case 1035535775:
				{
					this.set_acknowledgeMode(((int) (global::haxe.lang.Runtime.toInt(value)) ));
					return value;
				}
				
				
				case 2006253656:
				{
					this.set_subscriptionId(haxe.lang.Runtime.toString(value));
					return value;
				}
				
				
				case 301697678:
				{
					this.set_destination(haxe.lang.Runtime.toString(value));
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
				case 1319681841:
				{
					return new global::haxe.lang.Closure(this, "set_destination", 1319681841);
				}
				
				
				case 1876824981:
				{
					return new global::haxe.lang.Closure(this, "set_subscriptionId", 1876824981);
				}
				
				
				case 90228674:
				{
					return new global::haxe.lang.Closure(this, "set_acknowledgeMode", 90228674);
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
		
		
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash)
			{
				// The command hash goes through the runtime's name-based call path instead of a
				// direct call to get_command.
				case 124244322:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 90228674:
				{
					return this.set_acknowledgeMode(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 1876824981:
				{
					return this.set_subscriptionId(haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1319681841:
				{
					return this.set_destination(haxe.lang.Runtime.toString(dynargs[0]));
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
			baseArr.push("acknowledgeMode");
			baseArr.push("destination");
			baseArr.push("subscriptionId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
