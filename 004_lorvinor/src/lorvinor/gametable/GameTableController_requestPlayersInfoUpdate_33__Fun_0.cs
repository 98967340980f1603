/*
 * Runs the second half of a player info refresh. It passes the profiles captured in the previous
 * step, together with the trophies that have just arrived, to setPlayersInfo.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// With the profiles and the trophies, each seated player's seat shows name, picture, league, top
	/// ring and trophies.
	/// </summary>
	public class GameTableController_requestPlayersInfoUpdate_33__Fun_0 : global::haxe.lang.Function
	{
		/// <summary>
		/// profiles comes from the previous step, and the trophies arrive as the argument.
		/// </summary>
		public GameTableController_requestPlayersInfoUpdate_33__Fun_0(global::Array<object> profiles, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.profiles = profiles;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::Array<object> profiles;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument is the task for the playoff trophies list.
			global::hxasync.Task<global::Array<object>> result = ((global::hxasync.Task<global::Array<object>>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			// If the trophy task failed, the profiles are not applied either.
			global::Array<object> value = result.get_result().@value;
			// Profiles go first and trophies second, in the order setPlayersInfo takes them.
			this._gthis.setPlayersInfo(this.profiles, value);
			return null;
		}
		
	}
}
