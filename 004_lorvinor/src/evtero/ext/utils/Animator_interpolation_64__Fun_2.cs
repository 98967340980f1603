/*
 * Calls the caller's interpolation function with typed arguments. It reads from, to and progress
 * from either slot of each argument, passes from and to as objects and progress as a number, and
 * casts the returned object to T for the outer adapter.
 */
namespace evtero.ext.utils
{
	public class Animator_interpolation_64__Fun_2<T> : global::haxe.lang.Function
	{
		public Animator_interpolation_64__Fun_2(global::haxe.lang.Function intFunc) : base(3, 0)
		{
			this.intFunc = intFunc;
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Progress is narrowed to float, matching the float parameter of the interpolation
			// delegate.
			float progress = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ));
			T to = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float2) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn2) )));
			T from = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float1) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn1) )));
			// The result comes back from the object-returning invoke, so genericCast is needed to
			// produce T.
			return ((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (this.intFunc.__hx_invoke3_o(0, ((object) (from) ), 0, ((object) (to) ), ((float) (progress) ), global::haxe.lang.Runtime.undefined))) )) );
		}
		
		
		public global::haxe.lang.Function intFunc;
		
	}
}
