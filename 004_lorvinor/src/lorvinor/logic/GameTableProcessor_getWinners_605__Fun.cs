/*
 * Comparator that orders PlayerInTableDTO entries by Score, highest first. The first argument
 * becomes b and the second a, each read from the object slot unless that slot is undefined. The
 * result is negative when the first player's score is greater.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class GameTableProcessor_getWinners_605__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.GameTableProcessor_getWinners_605__Fun __hx_current;
        public GameTableProcessor_getWinners_605__Fun() : base( 2, 1 ) {
            }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            lorvinor.data.dto.PlayerInTableDTO a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.data.dto.PlayerInTableDTO ) (((object) (__fn_float2) )) ) : ( ( lorvinor.data.dto.PlayerInTableDTO ) (__fn_dyn2) ) );
            lorvinor.data.dto.PlayerInTableDTO b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.data.dto.PlayerInTableDTO ) (((object) (__fn_float1) )) ) : ( ( lorvinor.data.dto.PlayerInTableDTO ) (__fn_dyn1) ) );
            // E.g. scores 90 and 70: b=90 > a=70 gives -1, placing the 90 player first; equal
            // scores give 0 and keep no preferred order.
            if (( b.Score > a.Score )) {
                return -1.0;
            }
            
            if (( b.Score < a.Score )) {
                return 1.0;
            }
            
            return 0.0;
        }
        
        
    }
}
