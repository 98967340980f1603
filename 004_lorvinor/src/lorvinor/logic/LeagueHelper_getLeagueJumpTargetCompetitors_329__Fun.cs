/*
 * Mapping function that converts each LeagueCompetitorDto into a competitor model through
 * LeagueHelper.leagueCompetitorToCompetitorModel. It passes the userId captured at construction,
 * so every mapped item is built against the same user.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class LeagueHelper_getLeagueJumpTargetCompetitors_329__Fun : global::haxe.lang.Function {
        public LeagueHelper_getLeagueJumpTargetCompetitors_329__Fun(string userId) : base( 1, 0) {
            this.userId = userId;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            lorvinor.leagueservice.data.league.LeagueCompetitorDto comp = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (((object) (__fn_float1) )) ) : ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (__fn_dyn1) ) );
            return lorvinor.logic.LeagueHelper.leagueCompetitorToCompetitorModel(comp, this.userId);
        }
        
        
        /// <summary>
        /// Set once by the constructor and reused for every element the function maps.
        /// </summary>
        public string userId;
        
    }
}
