/*
 * Defines two callable function objects, used for scaling and fading, that each pass one numeric
 * input through an elastic ease-out on the unit interval; their bodies are identical, so editing
 * one alone makes scale and fade timing differ.
 */
using haxe.lang;
using Evtero.Utils.Tweeners;

namespace sydenor.common.ui.viewcontext {
	public class ShowingBehaviorHelper_scale_103__Fun : haxe.lang.Function {
		public static global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_scale_103__Fun __hx_current;
		
		public ShowingBehaviorHelper_scale_103__Fun() : base(1, 1) {
		}
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			// Uses the boxed argument when one is given, else the unboxed float, so either calling
			// path yields the same value.
			double a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1))) );
			// Narrows to float for the easing call, then widens the result back to double.
			return ((double) (global::Evtero.Utils.Tweeners.Elastic.EaseOutOnUnitInterval(((float) (a)), 0.8f)) );
		}
		
	}
	
	
}

namespace sydenor.common.ui.viewcontext {
	public class ShowingBehaviorHelper_fade_138__Fun : haxe.lang.Function {
		public static global::sydenor.common.ui.viewcontext.ShowingBehaviorHelper_fade_138__Fun __hx_current;
		
		public ShowingBehaviorHelper_fade_138__Fun() : base(1, 1) {
		}
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			double a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (__fn_float1) : ((double) (global::haxe.lang.Runtime.toDouble(__fn_dyn1))) );
			// Same curve and 0.8f argument as the scale closure.
			return ((double) (global::Evtero.Utils.Tweeners.Elastic.EaseOutOnUnitInterval(((float) (a)), 0.8f)) );
		}
		
	}
	
	
}
