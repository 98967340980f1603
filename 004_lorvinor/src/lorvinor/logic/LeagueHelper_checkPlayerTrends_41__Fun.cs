/*
 * Comparator that orders LeagueCompetitorDto entries by position in ascending order. The first
 * argument becomes b and the second a, each read from the object slot unless that slot is
 * undefined. Its signs are the reverse of the score comparators, so lower position numbers come
 * first.
 */
using haxe.lang;

namespace lorvinor.logic {
    public class LeagueHelper_checkPlayerTrends_41__Fun : global::haxe.lang.Function {
        public static lorvinor.logic.LeagueHelper_checkPlayerTrends_41__Fun __hx_current;
        public LeagueHelper_checkPlayerTrends_41__Fun() : base( 2, 1) {
        }
        
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            lorvinor.leagueservice.data.league.LeagueCompetitorDto a = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (((object) (__fn_float2) )) ) : ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (__fn_dyn2) ) );
            lorvinor.leagueservice.data.league.LeagueCompetitorDto b = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (((object) (__fn_float1) )) ) : ( ( lorvinor.leagueservice.data.league.LeagueCompetitorDto ) (__fn_dyn1) ) );
            // E.g. positions 4 and 2: b=4 > a=2 gives 1, so position 2 sorts ahead of position 4;
            // equal positions give 0.
            if (( b.position > a.position )) {
                return 1.0;
            }
            
            if (( b.position < a.position )) {
                return -1.0;
            }
            
            return 0.0;
        }
        
        
    }
}
