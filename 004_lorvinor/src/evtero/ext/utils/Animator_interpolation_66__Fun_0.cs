/*
 * Calls the user's time function with the float time in the float slot and narrows its double
 * result to float precision before returning it.
 */
namespace evtero.ext.utils
{
	public class Animator_interpolation_66__Fun_0 : global::haxe.lang.Function
	{
		public Animator_interpolation_66__Fun_0(global::haxe.lang.Function func) : base(1, 1)
		{
			this.func = func;
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			float f = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((float) (__fn_float1) ) : ((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) ));
			return ((double) (((float) (((double) (this.func.__hx_invoke1_f(((double) (f) ), global::haxe.lang.Runtime.undefined))) )) ));
		}
		
		
		public global::haxe.lang.Function func;
		
	}
}
