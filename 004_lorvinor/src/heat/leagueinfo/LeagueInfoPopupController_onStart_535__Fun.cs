namespace heat.leagueinfo {
    /// <summary>
    /// The end of onStart, which nobody awaits. It pushes the rethrow of an error onto a
    /// zero-delay timer, so the error surfaces outside the current continuation.
    /// </summary>
    public class LeagueInfoPopupController_onStart_535__Fun : global::haxe.lang.Function {
        
        public LeagueInfoPopupController_onStart_535__Fun() : base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            global::hxasync.utils.TimerUtil.delay(new global::heat.leagueinfo.LeagueInfoPopupController_onStart_540__Fun(((object) (err) )), 0);
            return default(object);
        }
        
        
        public static global::heat.leagueinfo.LeagueInfoPopupController_onStart_535__Fun __hx_current;
        
    }
}
