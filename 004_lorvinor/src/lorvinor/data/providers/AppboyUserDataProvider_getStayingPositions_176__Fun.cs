/*
 * Wraps, as a one-argument function object, the lookup of a league competitor's position, returned
 * as a double.
 */
namespace lorvinor.data.providers
{
	public class AppboyUserDataProvider_getStayingPositions_176__Fun : haxe.lang.Function {
		
		public static global::lorvinor.data.providers.AppboyUserDataProvider_getStayingPositions_176__Fun __hx_current;
		
		public AppboyUserDataProvider_getStayingPositions_176__Fun() : base(1, 1) {
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1) {
			// When the object slot is undefined, the argument is taken from the float slot and
			// boxed, and then either slot's value is cast to a competitor.
			global::lorvinor.leagueservice.data.league.LeagueCompetitorDto competitor = ((global::lorvinor.leagueservice.data.league.LeagueCompetitorDto) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((object) (__fn_float1) )) : (((object) (__fn_dyn1) )) )) );
			return ((double) (competitor.position) );
		}
		
		
	}
}
