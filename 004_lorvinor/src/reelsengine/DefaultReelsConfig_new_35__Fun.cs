/*
 * A one-argument easing function that squares its input, so 0.5 gives 0.25.
 */
namespace reelsengine
{
	/// <summary>
	/// Start easing: quadratic ease-in, t * t.
	/// </summary>
	public class DefaultReelsConfig_new_35__Fun : global::haxe.lang.Function
	{
		public DefaultReelsConfig_new_35__Fun() : base(1, 1)
		{
		}
		
		
		/// <summary>
		/// The argument comes in the float slot unless it is passed as an object.
		/// </summary>
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			double t = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (__fn_float1) : (((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) )) );
			return ( t * t );
		}
		
	}
}
