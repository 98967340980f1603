/*
 * Frame type for a send request: it supplies a fixed command code and adds four names to the
 * runtime field list, leaving headers, body and text output to StompFrameBase.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the command frame of the Stomp Send Message request(SEND).
	/// </summary>
	public class StompSendFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public    StompSendFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompSendFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompSendFrame.__hx_ctor_messaging_stomp_frames_StompSendFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompSendFrame(global::messaging.stomp.frames.StompSendFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Zero is this frame's actual command code, not an unset value; it overrides the base
		/// version that throws.
		/// </summary>
		public override   int get_command() {
			return 0;
		}
		
		
		/// <summary>
		/// Only the command closure is handled; reads of the command value fall through to
		/// StompFrameBase, which calls this override.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if ((hash == 124244322)) {
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		/// <summary>
		/// These names are listed ahead of those from StompFrameBase.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("destination");
			baseArr.push("contentType");
			baseArr.push("contentLength");
			baseArr.push("hasContentLength");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
