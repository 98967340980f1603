/*
 * A one-argument function object used as the click listener for the claim-reward wait step. It
 * takes the passed function from the dynamic argument, or from the float slot when the dynamic one
 * is undefined. It then wraps that function in a handler that runs it once and detaches from the
 * held button's Clicked event.
 */
using System;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupPresenter_createAnimationSequence_61__Fun : global::haxe.lang.Function {
		public ClaimRewardPopupPresenter_createAnimationSequence_61__Fun(global::Evtero.Scene.V3.Widgets.AbstractButtonNode self) : base(1, 0) {
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::haxe.lang.Function fn = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::haxe.lang.Function) ((object) (__fn_float1) ) ) : ((global::haxe.lang.Function) (__fn_dyn1) );
			global::Evtero.Scene.V3.Widgets.AbstractButtonNode button = this.self;
			global::haxe.lang.Function listener = fn;
			// A one-slot array lets the handler reach its own delegate later so it can remove
			// itself from Clicked.
			global::System.Action[] action = new global::System.Action[1];
			action[0] = new global::System.Action(new global::lorvinor.presenters.popup.ClaimRewardPopupPresenter_createAnimationSequence_61__Fun_0(button, listener, action).Delegate);
			button.Clicked += action[0];
			return default(object);
		}
		
		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode self;
	}
}
