/*
 * Adapts a one-argument function to the Action<T> that interpolation passes as its per-value
 * callback. A dynamic invocation unpacks the value and forwards it through Delegate to
 * actionWrapper.
 */
using System;

namespace evtero.ext.utils
{
	public class Animator_interpolation_64__Fun<T> : global::haxe.lang.Function
	{
		public Animator_interpolation_64__Fun(global::haxe.lang.Function actionWrapper) : base(1, 0)
		{
			this.actionWrapper = actionWrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// An undefined object slot means the value was passed in the float slot, so it is
			// boxed from there before being cast to T.
			T param1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float1) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn1) )));
			this.Delegate(param1);
			return null;
		}
		
		
		public void Delegate(T param1) {
			// The value goes in the object slot, with 0 as a dummy in the float slot.
			this.actionWrapper.__hx_invoke1_o(((double) (0) ), ((object) (param1) ));
		}
		
		
		public global::haxe.lang.Function actionWrapper;
		
	}
}
