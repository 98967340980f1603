/*
 * Predicate over PlayerInTableDTO that returns the player's HasCards flag as a boxed value, so a
 * filter using it keeps only players still holding cards. The player is read from the object slot
 * unless that slot is undefined.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class GameTableProcessor_onePlayerLeft_684__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.GameTableProcessor_onePlayerLeft_684__Fun __hx_current;
        public GameTableProcessor_onePlayerLeft_684__Fun() : base( 1, 0 ) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            lorvinor.data.dto.PlayerInTableDTO a = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.data.dto.PlayerInTableDTO ) (((object) (__fn_float1) )) ) : ( ( lorvinor.data.dto.PlayerInTableDTO ) (__fn_dyn1) ) );
            return ((object) (a.HasCards) );
        }
        
        
    }
}
