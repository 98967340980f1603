/*
 * Zero-argument function object that wraps a listener so it can act as a System.Action. Delegate
 * invokes the listener, and __hx_invoke0_o calls Delegate and returns null. onInit builds one
 * around the view's popup_MoreInfoToBenefits closure as btnNext's Clicked handler.
 */
using System;


namespace lorvinor.leagues.playoffs.schedule {
    public class PlayoffsSchedulePopupPresenter_onInit_79__Fun : global::haxe.lang.Function {
        
        public PlayoffsSchedulePopupPresenter_onInit_79__Fun(global::haxe.lang.Function listener) : base(0, 0) {
            this.listener = listener;
        }
        
        
        public global::haxe.lang.Function listener;
        
        public override object __hx_invoke0_o() {
            this.Delegate();
            return default(object);
        }
        
        
        #pragma warning disable 109
        public  void Delegate() {
            this.listener.__hx_invoke0_o();
        }
        #pragma warning restore 109
    }
}
