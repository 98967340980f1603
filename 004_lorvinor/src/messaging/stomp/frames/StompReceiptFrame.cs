/*
 * Frame type for a receipt from the server: it supplies a fixed command code and otherwise relies
 * on StompFrameBase for headers, body and text output. It also adds one name to the runtime field
 * list on top of the base list.
 */
using System;
using haxe.lang;

namespace messaging.stomp.frames
{
	/// <summary>
	/// Represents the command frame of the Stomp receipt response(RECEIPT).
	/// </summary>
	public class StompReceiptFrame : global::messaging.stomp.frames.StompFrameBase
	{
		public    StompReceiptFrame(global::haxe.lang.EmptyObject empty)  : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    StompReceiptFrame(global::messaging.stomp.StompHeaderCollection headers)  : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::messaging.stomp.frames.StompReceiptFrame.__hx_ctor_messaging_stomp_frames_StompReceiptFrame(this, headers);
		}
		
		
		public static    void __hx_ctor_messaging_stomp_frames_StompReceiptFrame(global::messaging.stomp.frames.StompReceiptFrame __hx_this, global::messaging.stomp.StompHeaderCollection headers) {
			global::messaging.stomp.frames.StompFrameBase.__hx_ctor_messaging_stomp_frames_StompFrameBase(__hx_this, headers);
		}
		
		
		/// <summary>
		/// Returning a code here keeps the throwing base get_command from being reached when this
		/// frame's command is read.
		/// </summary>
		public override   int get_command() {
			return 13;
		}
		
		
		/// <summary>
		/// Handles only the command closure; all other reads, including the command value, go to
		/// the base switch.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			if ((hash == 124244322)) {
				return new global::haxe.lang.Closure(this, "get_command", 124244322);
			}
			
			return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override   void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("receiptId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
