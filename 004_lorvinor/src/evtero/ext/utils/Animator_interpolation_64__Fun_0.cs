/*
 * Turns a three-argument interpolation function into the Func<T,T,float,T> that
 * InterpolateIntervalAction expects. It unpacks from, to and progress on dynamic calls, calls
 * intFuncWrapper with from and to in object slots and progress in a float slot, and casts the
 * result back to T.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_interpolation_64__Fun_0<T> : global::haxe.lang.Function
	{
		public Animator_interpolation_64__Fun_0(global::haxe.lang.Function intFuncWrapper) : base(3, 0)
		{
			this.intFuncWrapper = intFuncWrapper;
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Each argument is read from its float slot when its object slot is undefined.
			// Progress is narrowed to float either way.
			float param3 = ((__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float3) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) ));
			T param2 = ((__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float2) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn2) )));
			T param1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float1) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn1) )));
			return ((T) (this.Delegate(param1, param2, param3)) );
		}
		
		
		public T Delegate(T param1, T param2, float param3) {
			// from and to are boxed into object slots, while progress is passed in a float slot
			// with an undefined object slot. The returned object is converted to T with
			// genericCast.
			return ((T) (global::haxe.lang.Runtime.genericCast<T>(((object) (this.intFuncWrapper.__hx_invoke3_o(0, ((object) (param1) ), 0, ((object) (param2) ), ((float) (param3) ), global::haxe.lang.Runtime.undefined))) )) );
		}
		
		
		public global::haxe.lang.Function intFuncWrapper;
		
	}
}
