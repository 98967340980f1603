using haxe.lang;

namespace lorvinor.logic {
    public class GameTableProcessor_processBets_218__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.GameTableProcessor_processBets_218__Fun __hx_current;
        public GameTableProcessor_processBets_218__Fun() : base( 2, 1 ) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            double a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ( ( double ) (__fn_float2) ) : ( ( double ) (((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn2))) ) ) );
            double b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( double ) (__fn_float1) ) : ( ( double ) (((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1))) ) ) );
            // E.g. 50 and 20: b=50 > a=20 gives -1, so 50 sorts ahead of 20; equal values give 0.
            if (( b > a )) {
                return -1.0;
            }
            
            if (( b < a )) {
                return 1.0;
            }
            
            return 0.0;
        }
        
        
    }
}
