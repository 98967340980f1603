/*
 * Takes a double from either slot and forwards it to action1 in the float slot, with the object
 * slot marked undefined.
 */
namespace evtero.ext.utils
{
	public class Animator_linearInterpolation_27__Fun_1 : global::haxe.lang.Function
	{
		public Animator_linearInterpolation_27__Fun_1(global::haxe.lang.Function action1) : base(1, 0)
		{
			this.action1 = action1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			double progress = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((double) (__fn_float1) ) : global::haxe.lang.Runtime.toDouble(__fn_dyn1));
			this.action1.__hx_invoke1_o(((double) (progress) ), ((object) (global::haxe.lang.Runtime.undefined) ));
			return null;
		}
		
		
		public global::haxe.lang.Function action1;
		
	}
}
