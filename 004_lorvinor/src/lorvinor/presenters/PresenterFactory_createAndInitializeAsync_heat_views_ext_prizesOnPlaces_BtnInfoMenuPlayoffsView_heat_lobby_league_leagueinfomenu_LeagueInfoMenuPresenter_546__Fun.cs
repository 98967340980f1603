/*
 * Fails the league info menu's returned task with the error that arrives at the end of the build.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_ext_prizesOnPlaces_BtnInfoMenuPlayoffsView_heat_lobby_league_leagueinfomenu_LeagueInfoMenuPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter> promise) : base(1, 0)
		{
			this.promise = promise;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The error may arrive in either argument slot; __fn_float1 is read only when
			// __fn_dyn1 is the undefined marker.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// After setError, code awaiting the factory's task gets this error in place of a
			// presenter.
			this.promise.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::heat.lobby.league.leagueinfomenu.LeagueInfoMenuPresenter> promise;
		
	}
}
