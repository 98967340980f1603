/*
 * Comparator that orders PlayerInTableDTO entries by tablePosition, lowest first. The first
 * argument becomes b and the second a, each read from the object slot unless that slot is
 * undefined. The result is positive when the first player sits at a higher position, so that
 * player sorts after the other.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class GameTableProcessor_proceedPlayers_699__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.GameTableProcessor_proceedPlayers_699__Fun __hx_current;
        public GameTableProcessor_proceedPlayers_699__Fun() : base( 2, 1 )  {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            lorvinor.data.dto.PlayerInTableDTO a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.data.dto.PlayerInTableDTO ) (((object) (__fn_float2) )) ) : ( ( lorvinor.data.dto.PlayerInTableDTO ) (__fn_dyn2) ) );
            lorvinor.data.dto.PlayerInTableDTO b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.data.dto.PlayerInTableDTO ) (((object) (__fn_float1) )) ) : ( ( lorvinor.data.dto.PlayerInTableDTO ) (__fn_dyn1) ) );
            // E.g. positions 3 and 1: b=3 > a=1 gives 1, so position 1 comes first.
            if (( b.tablePosition == a.tablePosition )) {
                return 0.0;
            }
            
            if (( b.tablePosition > a.tablePosition )) {
                return 1.0;
            }
            
            return -1.0;
        }
        
        
    }
}
