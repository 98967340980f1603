namespace heat.leagueinfo {
    /// <summary>
    /// The catch of onStart: an error goes on to its end, which nobody awaits.
    /// </summary>
    public class LeagueInfoPopupController_onStart_366__Fun : global::haxe.lang.Function {
        
        public LeagueInfoPopupController_onStart_366__Fun(global::haxe.lang.Function ___tce_close) : base(1, 0) {
            this.___tce_close = ___tce_close;
        }
        
        
        public global::haxe.lang.Function ___tce_close;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            object err = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) );
            this.___tce_close.__hx_invoke1_o(0.0, err);
            return default(object);
        }
    }
}
