/*
 * Compares two ints for a descending sort; ProfileData.get_topRingId uses it and keeps one shared
 * instance in __hx_current.
 */
namespace lorvinor.authentication.communicators.data {
    public class ProfileData_get_topRingId_40__Fun : global::haxe.lang.Function {
        public ProfileData_get_topRingId_40__Fun() : base(2, 1) {
        }
        
        
        public static global::lorvinor.authentication.communicators.data.ProfileData_get_topRingId_40__Fun __hx_current;
        
        /// <summary>
        /// Each argument arrives as a double and a dynamic value, and the double is used when the
        /// dynamic one is undefined. Returns b - a, so with a = 3 and b = 7 the result is 4 and 7
        /// sorts ahead of 3.
        /// </summary>
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            unchecked {
                int b = ( (global::haxe.lang.Runtime.undefined == ((object) (__fn_dyn2) )) ? ((int) (__fn_float2) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn2)) ) );
                int a = ( (global::haxe.lang.Runtime.undefined == ((object) (__fn_dyn1) )) ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) ) );
                return ((double) ((( b - a ))) );
            }
            #pragma warning disable 0162
        }
        
    }
}
