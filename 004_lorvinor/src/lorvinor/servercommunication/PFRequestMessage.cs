/*
 * A RequestMessage whose query and body data are untyped objects, adding nothing beyond its
 * constructors.
 */
namespace lorvinor.servercommunication {
	public class PFRequestMessage : global::lorvinor.servercommunication.RequestMessage<object> {
		
		public PFRequestMessage(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public PFRequestMessage() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::lorvinor.servercommunication.PFRequestMessage.__hx_ctor_pf_servercommunication_PFRequestMessage(this);
			}
		}
		
		
		/// <summary>
		/// Runs the base init body through __hx_cast&lt;object&gt;. This instance already has T =
		/// object, so the cast returns the same instance and no copy is made.
		/// </summary>
		public static void __hx_ctor_pf_servercommunication_PFRequestMessage(global::lorvinor.servercommunication.PFRequestMessage __hx_this) {
			unchecked {
				global::lorvinor.servercommunication.RequestMessage<object>.__hx_ctor_pf_servercommunication_RequestMessage<object>(((global::lorvinor.servercommunication.RequestMessage<object>) (global::lorvinor.servercommunication.RequestMessage<object>.__hx_cast<object>(((global::lorvinor.servercommunication.RequestMessage) (__hx_this) ))) ));
			}
		}
		
	}
}
