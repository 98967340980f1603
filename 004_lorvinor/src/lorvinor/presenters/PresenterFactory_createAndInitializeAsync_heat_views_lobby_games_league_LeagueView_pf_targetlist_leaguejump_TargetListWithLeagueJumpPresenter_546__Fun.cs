/*
 * Ends a failed build by storing the error it is called with through setError on the captured
 * completion source. The constructor must receive that source, because every call writes to it.
 */
namespace lorvinor.presenters
{
	/// <summary>
	/// The end of the build when it fails: the returned task takes the error.
	/// </summary>
	public class PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_546__Fun : global::haxe.lang.Function
	{
		public PresenterFactory_createAndInitializeAsync_heat_views_lobby_games_league_LeagueView_pf_targetlist_leaguejump_TargetListWithLeagueJumpPresenter_546__Fun(global::hxasync.TaskCompletionSource<global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter> result) : base(1, 0)
		{
			this.result = result;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// When __fn_dyn1 holds Runtime.undefined, the value in __fn_float1 is boxed and
			// becomes the error. Otherwise the object is taken unchanged, so a null error stays
			// null.
			object error = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 );
			// This is the only thing the method does, and it returns null afterwards, so whatever
			// waits on the task tied to result sees the failure.
			this.result.setError(error);
			return null;
		}
		
		
		public global::hxasync.TaskCompletionSource<global::lorvinor.targetlist.leaguejump.TargetListWithLeagueJumpPresenter> result;
		
	}
}
