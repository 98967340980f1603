/*
 * Adapts funcWrapper, a three-argument function, into a typed call taking two Vector2D points and
 * a float and returning a Vector2D. __hx_invoke3_o unpacks the arguments and hands them to
 * Delegate, which forwards them to funcWrapper.
 */
namespace lorvinor.gametable.players {
	public class GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun : global::haxe.lang.Function {
		public   GameTableDefaultPlayerViewController_receiveCardsAnimation_676__Fun(global::haxe.lang.Function funcWrapper) : base(3, 0) {
			this.funcWrapper = funcWrapper;
		}
		
		
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3) {
			// Each argument comes as a number slot plus an object slot; an undefined object slot
			// means the value is in the number slot.
			float param3 = ( (( __fn_dyn3 == global::haxe.lang.Runtime.undefined )) ? (((float) (__fn_float3) )) : (((float) (global::haxe.lang.Runtime.toDouble(__fn_dyn3)) )) );
			global::Evtero.Vector2D param2 = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float2) )) )) : (((global::Evtero.Vector2D) (__fn_dyn2) )) );
			global::Evtero.Vector2D param1 = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::Evtero.Vector2D) (((object) (__fn_float1) )) )) : (((global::Evtero.Vector2D) (__fn_dyn1) )) );
			return this.Delegate(param1, param2, param3);
		}
		
		
		public  global::Evtero.Vector2D Delegate(global::Evtero.Vector2D param1, global::Evtero.Vector2D param2, float param3) {
			// Points go in the object slots with 0.0 as their numbers; the float goes in its
			// number slot with undefined as its object.
			return ((global::Evtero.Vector2D) (this.funcWrapper.__hx_invoke3_o(((double) (0.0) ), ((object) (param1) ), ((double) (0.0) ), ((object) (param2) ), ((double) (param3) ), global::haxe.lang.Runtime.undefined)) );
		}
		
		
		public global::haxe.lang.Function funcWrapper;
		
	}
}
