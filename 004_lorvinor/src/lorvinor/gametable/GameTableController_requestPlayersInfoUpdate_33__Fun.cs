/*
 * Runs the first half of a player info refresh. Once the profiles arrive, it asks the playoff
 * trophies service for the same player ids, using the table's dispose token. The profiles travel
 * on to GameTableController_requestPlayersInfoUpdate_33__Fun_0, so both results reach
 * setPlayersInfo together.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the players' profiles are there, their playoff trophies are asked for.
	/// </summary>
	public class GameTableController_requestPlayersInfoUpdate_33__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// playerIds is the same list used for the profile lookup, and it is reused for the
		/// trophies.
		/// </summary>
		public GameTableController_requestPlayersInfoUpdate_33__Fun(global::Array<object> playerIds, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.playerIds = playerIds;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::Array<object> playerIds;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the task for the profile list.
			global::hxasync.Task<global::Array<object>> result = ((global::hxasync.Task<global::Array<object>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			// The profiles are kept and handed to the next step rather than applied here.
			global::Array<object> value = result.get_result().@value;
			// The trophy request uses the table's dispose token rather than a start-up token. The
			// second continuation is given only errCallback.
			global::hxasync.tools.AsyncCallStack.csWrap(this._gthis._playoffTrophiesService.getPlayoffTrophiesForListOfPlayers(this.playerIds, this._gthis.get_disposeToken()).getAwaiter()).continueWith<object>(new global::lorvinor.gametable.GameTableController_requestPlayersInfoUpdate_33__Fun_0(value, this._gthis, this.errCallback), null, null).continueWith<object>(new global::lorvinor.gametable.GameTableController_requestPlayersInfoUpdate_39__Fun(this.errCallback), null, null);
			return null;
		}
		
	}
}
