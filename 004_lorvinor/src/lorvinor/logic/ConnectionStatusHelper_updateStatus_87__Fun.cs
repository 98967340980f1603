/*
 * Filter predicate used by ConnectionStatusHelper.updateStatus. It reads the element from the
 * object slot, or from the numeric slot when the object slot is undefined, and returns it as a
 * bool, so the filter keeps only true entries.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class ConnectionStatusHelper_updateStatus_87__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.ConnectionStatusHelper_updateStatus_87__Fun __hx_current;
        public ConnectionStatusHelper_updateStatus_87__Fun() : base( 1, 0 ) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            bool success = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( bool ) (global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ))) ) : ( ( bool ) (global::haxe.lang.Runtime.toBool(__fn_dyn1)) ) );
            return ((object) (((bool) (success) )) );
        }
    }
}
