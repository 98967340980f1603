/*
 * Frame type for a disconnect request: it adds only a fixed command code to StompFrameBase, so
 * headers, body and text output are handled entirely by the base class and the shared frame
 * converter.
 */
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the command frame of the Stomp Disconnect request(DISCONNECT).
	/// </summary>
	public class StompDisconnectFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public    StompDisconnectFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompDisconnectFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompDisconnectFrame.__hx_ctor_messaging_stomp_frames_StompDisconnectFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompDisconnectFrame(global::messaging.stomp.frames.StompDisconnectFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Replaces the base implementation, which throws, so this frame can report its command.
		/// </summary>
		public override   int get_command() {
			return 8;
		}
		
		
		/// <summary>
		/// Only the command closure hash is handled here; every other lookup, including reading the
		/// command value, falls through to the base switch.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if ((hash == 124244322)) {
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
	}
}
