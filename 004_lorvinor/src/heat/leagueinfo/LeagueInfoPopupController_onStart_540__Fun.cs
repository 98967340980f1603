namespace heat.leagueinfo {
    /// <summary>
    /// Rethrows an error of onStart through the async call stack, so that it is logged.
    /// </summary>
    public class LeagueInfoPopupController_onStart_540__Fun : global::haxe.lang.Function {
        
        public LeagueInfoPopupController_onStart_540__Fun(object err) : base(0, 0) {
            this.err = err;
        }
        
        
        public override object __hx_invoke0_o() {
            global::hxasync.tools.AsyncCallStack.rethrowLogged(this.err);
            return default(object);
        }
        
        
        public object err;
        
    }
}
