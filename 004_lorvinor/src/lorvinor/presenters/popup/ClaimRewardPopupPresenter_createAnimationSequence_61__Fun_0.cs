/*
 * A click handler that runs its listener once and then unsubscribes from the button's Clicked
 * event. It finds the delegate to remove in the one-slot array it shares with whoever subscribed
 * it.
 */
using System;
using Evtero.Scene.V3.Widgets;
using haxe.lang;
namespace lorvinor.presenters.popup{
	public class ClaimRewardPopupPresenter_createAnimationSequence_61__Fun_0 : global::haxe.lang.Function {
		public ClaimRewardPopupPresenter_createAnimationSequence_61__Fun_0(global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3, global::haxe.lang.Function listener, global::System.Action[] action) : base(0, 0) {
			this.this3 = this3;
			this.listener = listener;
			this.action = action;
		}
		
		public override object __hx_invoke0_o() {
			this.Delegate();
			return default(object);
		}
		
		public  void Delegate() {
			this.listener.__hx_invoke0_o();
			// Removal happens after the listener runs. action[0] must hold the very delegate added
			// to Clicked, otherwise the removal has no effect.
			this.this3.Clicked -= this.action[0];
		}
		
		public global::Evtero.Scene.V3.Widgets.AbstractButtonNode this3;
		
		public global::haxe.lang.Function listener;
		
		public global::System.Action[] action;
	}
}
