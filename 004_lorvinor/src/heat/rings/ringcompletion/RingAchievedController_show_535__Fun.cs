namespace heat.rings.ringcompletion {
    /// <summary>
    /// The end of show, which nobody awaits. It pushes the rethrow of an error onto a
    /// zero-delay timer, so the error surfaces outside the current continuation.
    /// </summary>
    public class RingAchievedController_show_535__Fun : global::haxe.lang.Function {
        
        public RingAchievedController_show_535__Fun() : base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            global::hxasync.utils.TimerUtil.delay(new global::heat.rings.ringcompletion.RingAchievedController_show_540__Fun(((object) (err) )), 0);
            return default(object);
        }
        
        
        public static global::heat.rings.ringcompletion.RingAchievedController_show_535__Fun __hx_current;
        
    }
}
