/*
 * Exception type for a task found in an unexpected state; it adds no fields and only forwards its
 * message to CsException.
 */
using haxe.lang;

namespace hxasync {
    public class IllegalTaskStateException : momo.cs.errors.CsException {
        public IllegalTaskStateException(global::haxe.lang.EmptyObject empty)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
            }
        }
        public IllegalTaskStateException(string message)
            : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::hxasync.IllegalTaskStateException.__hx_ctor_hxasync_IllegalTaskStateException(this, message);
        }
        
        /// <summary>
        /// Passes a null inner exception, so each instance carries only the message.
        /// </summary>
        public static void __hx_ctor_hxasync_IllegalTaskStateException(global::hxasync.IllegalTaskStateException self, string message) {
            momo.cs.errors.CsException.__hx_ctor_momo_cs_errors_CsException(self, message, default(momo.cs.errors.CsException));
        }
        
    }
}
