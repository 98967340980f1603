/*
 * Uses the bool from the leave request. A faulted or cancelled task goes to errCallback and leaves
 * completeResult untouched. Otherwise the bool is written to slot 0 of completeResult, and when it
 * is true the table completes with gameResult.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// After the leave request: the table ends with its result only if the server let the player go.
	/// </summary>
	public class GameTableController_leaveGame_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_leaveGame_33__Fun(bool[] completeResult, global::lorvinor.gametable.data.GameResult gameResult, global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this.completeResult = completeResult;
			this.gameResult = gameResult;
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		/// <summary>
		/// A one-slot array shared with whoever built this closure, so the outcome written here can
		/// also be read there.
		/// </summary>
		public bool[] completeResult;

		public global::lorvinor.gametable.data.GameResult gameResult;

		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<bool> result = ((global::hxasync.Task<bool>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			bool value = result.get_result().@value;
			this.completeResult[0] = value;
			if (this.completeResult[0])
			{
				this._gthis.completeGame(this.gameResult);
			}
			return null;
		}
		
	}
}
