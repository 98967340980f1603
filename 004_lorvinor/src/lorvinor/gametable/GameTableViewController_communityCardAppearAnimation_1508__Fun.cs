/*
 * A dynamic call to __hx_invoke3_o unpacks its three arguments and hands them to Delegate.
 * Delegate repacks them and calls the wrapped func, so the typed path and the dynamic path end in
 * the same call on func.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Adapts a three-argument Function to the Func&lt;Vector2D, Vector2D, float, Vector2D&gt;
	/// delegate that WithInterpolateFunction expects.
	/// </summary>
	public class GameTableViewController_communityCardAppearAnimation_1508__Fun : global::haxe.lang.Function
	{
		public GameTableViewController_communityCardAppearAnimation_1508__Fun(global::haxe.lang.Function func) : base(3, 0)
		{
			this.func = func;
		}
		
		
		/// <summary>
		/// Each argument arrives as a double slot and an object slot. The undefined marker in the
		/// object slot means the value was passed in the double slot instead.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			float param3 = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D param2 = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			global::Evtero.Vector2D param1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return this.Delegate(param1, param2, param3);
		}
		
		
		public global::Evtero.Vector2D Delegate(global::Evtero.Vector2D param1, global::Evtero.Vector2D param2, float param3)
		{
			// The two vectors travel in object slots with 0.0 beside them. The float travels in a
			// double slot with the undefined marker, so func reads it as a number.
			return ((global::Evtero.Vector2D) (this.func.__hx_invoke3_o(0.0, ((object) (param1) ), 0.0, ((object) (param2) ), ((double) (param3) ), global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function func;
		
	}
}
