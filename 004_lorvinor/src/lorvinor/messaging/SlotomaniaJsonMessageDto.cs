using System;

namespace lorvinor.messaging {
	/// <summary>
	/// A server message in its JSON envelope: its id, its type (what subscribers are keyed by) and
	/// the payload object, which is mapped into the subscriber's payload type later.
	/// </summary>
	public class SlotomaniaJsonMessageDto : global::haxe.lang.HxObject, global::coma.mapper.IMappedData {
		public SlotomaniaJsonMessageDto(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SlotomaniaJsonMessageDto() {
			global::lorvinor.messaging.SlotomaniaJsonMessageDto.__hx_ctor_pf_messaging_SlotomaniaJsonMessageDto(this);
		}
		
		
		public static void __hx_ctor_pf_messaging_SlotomaniaJsonMessageDto(global::lorvinor.messaging.SlotomaniaJsonMessageDto __hx_this) {
		}
		
		
		public string id;
		
		public string type;
		
		public object payload;
		
		/// <summary>
		/// Sets each field only when its key is present; the payload is kept as the JSON object.
		/// </summary>
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data) {
			if (global::Reflect.hasField(__data, "id")) {
				this.id = global::haxe.lang.Runtime.toString(__context.__getField(__data, "id"));
			}
			
			if (global::Reflect.hasField(__data, "type")) {
				this.type = global::haxe.lang.Runtime.toString(__context.__getField(__data, "type"));
			}
			
			if (global::Reflect.hasField(__data, "payload")) {
				this.payload = __context.__getField(__data, "payload");
			}
			
		}
		
		
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data) {
		}
		
		
	}
}
