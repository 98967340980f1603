namespace heat.lobby.league {
    /// <summary>
    /// The catch of showPlayoffSchedulePopup: an error goes on to its final step, which fails the returned task.
    /// </summary>
    public class LeaguesInLobbyController_showPlayoffSchedulePopup_366__Fun : global::haxe.lang.Function {
        
        public LeaguesInLobbyController_showPlayoffSchedulePopup_366__Fun(global::haxe.lang.Function ___tce_close) : base(1, 0) {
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
