/*
 * Eases a point between from and to by handing both, with end, to
 * PFMathHelper.sinusoidalInterpolation and returning the Vector2D it computes.
 */
namespace lorvinor.gametable.players {
	public class GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0 : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0() : base(3, 0) {
		}
		
		
		/// <summary>
		/// The function has no fields, so one instance held here can serve every call.
		/// </summary>
		public static global::lorvinor.gametable.players.GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun_0 __hx_current;
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// end is read from the number slot, or converted from the boxed object when one is
			// passed.
			float end = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D to = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			global::Evtero.Vector2D from = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return global::lorvinor.utils.PFMathHelper.sinusoidalInterpolation(from, to, end);
		}
		
		
	}
}
