/*
 * Tears down the player profile popup when its Unit task completes. The controller held in
 * _playerProfileController is removed from the GameTableController, and the field is then set to
 * null. A faulted or cancelled task goes to errCallback, and the field keeps its controller.
 */
namespace lorvinor.gametable
{
	/// <summary>
	/// Once the profile popup is closed, it is let go, so the next click opens a new one.
	/// </summary>
	public class GameTableController_showProfilePopup_33__Fun : global::haxe.lang.Function
	{
		public GameTableController_showProfilePopup_33__Fun(global::lorvinor.gametable.GameTableController _gthis, global::haxe.lang.Function errCallback) : base(1, 0)
		{
			this._gthis = _gthis;
			this.errCallback = errCallback;
		}
		
		
		public global::lorvinor.gametable.GameTableController _gthis;

		public global::haxe.lang.Function errCallback;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::hxasync.Task<global::Unit> result = ((global::hxasync.Task<global::Unit>) ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1 ));
			if (( result.get_isFaulted() || result.get_isCancelled() ))
			{
				this.errCallback.__hx_invoke1_o(0.0, result.get_error());
				return null;
			}

			global::Unit value = result.get_result().@value;
			// removeController reads the field before it is cleared; swapping the two lines would
			// pass null.
			this._gthis.removeController(this._gthis._playerProfileController);
			this._gthis._playerProfileController = null;
			return null;
		}
		
	}
}
