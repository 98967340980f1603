/*
 * Unpacks a single value as T and forwards it in the object slot to action1, and returns null.
 * Interpolation's per-value callback passes through this step before reaching the caller's action.
 */
namespace evtero.ext.utils
{
	public class Animator_interpolation_64__Fun_1<T> : global::haxe.lang.Function
	{
		public Animator_interpolation_64__Fun_1(global::haxe.lang.Function action1) : base(1, 0)
		{
			this.action1 = action1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A value arriving in the float slot is boxed and cast to T, just like one arriving as
			// an object.
			T progress = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_float1) )) : global::haxe.lang.Runtime.genericCast<T>(((object) (__fn_dyn1) )));
			this.action1.__hx_invoke1_o(((double) (0) ), ((object) (progress) ));
			return null;
		}
		
		
		public global::haxe.lang.Function action1;
		
	}
}
