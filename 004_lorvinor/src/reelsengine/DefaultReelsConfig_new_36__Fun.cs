namespace reelsengine
{
	/// <summary>
	/// Stop easing: 1 - (1 - t)^2 * (1 - 2t). The velocity left, 1 minus this, falls to zero at
	/// t = 0.5, turns backwards and comes back to zero at t = 1, so the reel runs past its stop by
	/// a little and settles back onto it.
	/// </summary>
	public class DefaultReelsConfig_new_36__Fun : global::haxe.lang.Function
	{
		public DefaultReelsConfig_new_36__Fun() : base(1, 1)
		{
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			double t = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (__fn_float1) : (((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1)) )) );
			return ( 1 - ( ( ( 1 - t ) * ( 1 - t ) ) * ( 1 - ( 2 * t ) ) ) );
		}
		
	}
}
